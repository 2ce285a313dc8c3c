using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class which represents PasswordResetRequest member variables
    /// </summary>
    [DataContract(Name = "PasswordResetRequest", Namespace = Constants.SERVICE_NM)]
    [Custom("PasswordResetRequest", "PasswordResetRequest")]
    public class PasswordResetRequest : PasswordResetRequestMain    
    {       
        /// <summary>
        /// The member name starts with a lowercase letter, and that name is also its serialized
        /// element name.
        /// </summary>
        [DataMember]
        public PasswordResetRequestDetails passwordResetRequestDetails { get; set; }
    }

    /// <summary>
    /// Entity class wich represents member variables of PasswordResetRequestDetails
    /// </summary>
    [DataContract(Name = "PasswordResetRequestDetails", Namespace = Constants.SERVICE_NM)]
    public class PasswordResetRequestDetails : BaseEntity
    {
        /// <summary>
        /// Null until it is assigned, and an empty list is also valid.
        /// </summary>
        [DataMember]
        public List<PasswordResetRequestDetail> PasswordResetRequestDetailList { get; set; }
    }

    /// <summary>
    /// Entity class wich represents data contract of PasswordResetRequestDetail
    /// </summary>
    [DataContract(Name = "PasswordResetRequestDetail", Namespace = Constants.SERVICE_NM)]
    public class PasswordResetRequestDetail : PasswordResetRequestDetailMain
    {        
    }
}
