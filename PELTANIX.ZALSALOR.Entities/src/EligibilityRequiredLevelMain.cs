/*
 * Gives the scope for an eligibility check: state, carrier, product type, product, plan year and
 * agent, plus a LiteralIDs string; it has no key of its own.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "EligibilityRequiredLevelMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class EligibilityRequiredLevelMain : BaseEntity
    {
        #region Perperties
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public int CarrierID { get; set; }
        [DataMember]
        public int ProductTypeID { get; set; }
        [DataMember]
        public int ProductID { get; set; }
        /// <summary>
        /// LiteralIDs and PlanYear are strings, and their format is not fixed here.
        /// </summary>
        [DataMember]
        public string LiteralIDs { get; set; }
        [DataMember]
        public string PlanYear { get; set; }
        [DataMember]
        public int AgentID { get; set; }
        #endregion
    }
}
