using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Base.Entities;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The contract Name and Namespace set the wire identity of this token, separately from the
    /// class name. The class adds no members, so its serialized shape comes entirely from
    /// UserProvisioningTokenMain; changes there change this contract too.
    /// </summary>
    [DataContract(Name = "UserProvisioningToken", Namespace = "http://www.contracts.example")]
    [CustomAttribute("UserProvisioningToken", "UserProvisioningToken")]
    public class UserProvisioningToken : UserProvisioningTokenMain
    {
       

    }
    /// <summary>
    /// UserProvisioning class represents the UserProvisioningView
    /// </summary>
    [DataContract(Name = "UserProvisioning", Namespace = "http://www.contracts.example")]
    public class UserProvisioning : UserProvisioningMain
    {

        /// <summary>
        /// With no Name on the DataMember, the property name is serialized as is, including its
        /// lowercase first letter. Renaming the property renames the wire element and breaks
        /// clients. The value is a wrapper object rather than a list, so both the wrapper and its
        /// UserProvisioningDetailList can be null.
        /// </summary>
        [DataMember]
        public UserProvisioningDetails userProvisioningDetails { get; set; }
    }
    /// <summary>
    /// UserProvisioningDetails class representing a list of UserProvisioningDetail
    /// </summary>
    [DataContract(Name = "UserProvisioningDetails", Namespace = "http://www.contracts.example")]
    public class UserProvisioningDetails : BaseEntity
    {
        /// <summary>
        /// Gets or sets the User Provisioning Detail information.
        /// </summary>
        /// <value>
        /// The list of UserProvisioningDetail.
        /// </value>
        [DataMember]
        public List<UserProvisioningDetail> UserProvisioningDetailList { get; set; }
    }
    /// <summary>
    /// UserProvisioningDetail class represents the UserProvisioningDetailView
    /// </summary>
    [DataContract(Name = "UserProvisioningDetail", Namespace = "http://www.contracts.example")]
    public class UserProvisioningDetail : UserProvisioningDetailMain
    {

    }
}
