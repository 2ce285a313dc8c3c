/*
 * Declares the shared base for carrier management contracts, giving each derived type a management
 * ID and a carrier group ID and name, which serialize ahead of the derived type's own members.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "CarrierManagementBase", Namespace = "http://www.dataobjects.example")]
    public class CarrierManagementBase : BaseEntity 
    {
        #region Public Properties

        [DataMember]
        public int CarrierManagementID { get; set; }

        [DataMember]
        public int CarrierGroupID { get; set; }

        [DataMember]
        public string CarrierGroupName { get; set; }
        
        #endregion
    }
}
