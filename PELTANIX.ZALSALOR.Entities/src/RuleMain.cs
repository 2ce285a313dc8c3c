/*
 * Holds one rule row as a WCF data contract: an entity with its criteria and name, an operator and
 * a value by ID, the rule ID, and a commission event.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The class includes all the parameters to Rule
    /// </summary>
    [DataContract(Name = "RuleMain", Namespace = "http://www.contracts.example")]  
    public class RuleMain : BaseEntity
    {
        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int EntityCriteriaID { get; set; }

        [DataMember]
        public string EntityName { get; set; }

        [DataMember]
        public int OperatorID { get; set; }

        [DataMember]
        public int ValueID { get; set; }

        [DataMember]
        public int RuleID { get; set; }

        /// <summary>
        /// CommissionEventID is a string, unlike the int IDs around it, so it is compared as text.
        /// </summary>
        [DataMember]
        public string CommissionEventID { get; set; }
    }
}
