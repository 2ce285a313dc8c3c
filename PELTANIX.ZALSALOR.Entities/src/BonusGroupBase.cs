/*
 * Identifies a bonus group by ID, name and code and its owning company; BonusGroupMain extends it,
 * and other contracts reference groups through this base type.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BonusGroupBase", Namespace = "http://www.contracts.example")]
    public class BonusGroupBase : BaseEntity
    {
        [DataMember]
        public int BonusGroupID { get; set; }

        [DataMember]
        public string GroupName { get; set; }

        [DataMember]
        public string GroupCode { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
