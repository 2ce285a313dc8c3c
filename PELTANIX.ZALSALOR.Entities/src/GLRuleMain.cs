/*
 * Two serializable rule shapes. GLRuleMain holds a rule's description, account codes and a
 * WhereQuery. GLRuleDetailMain holds one criterion row that points to its rule through GLRuleID.
 * Both carry WhereQuery as raw text.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example", Name = "GLRuleMain")]
    public class GLRuleMain : BaseEntity
    {
        [DataMember]
        public int GLRuleID { get; set; }

        [DataMember]
        public int GLAccountMasterDetailID { get; set; }

        [DataMember]
        public string RuleDescription { get; set; }

        [DataMember]
        public string AccountCode { get; set; }

        [DataMember]
        public string SpecialAccountCode { get; set; }

        [DataMember]
        public int GLAccountTransactionDetailID { get; set; }

        [DataMember]
        public string WhereQuery { get; set; }
    }

    /// <summary>
    /// GLRuleDetailMain added for second master of a G/L Entity Definition
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example", Name = "GLRuleDetailMain")]
    public class GLRuleDetailMain : BaseEntity
    {
        [DataMember]
        public int GLRuleDetailID { get; set; }

        /// <summary>
        /// Matches GLRuleMain.GLRuleID to tie this detail row to its rule. It reads 0 when unset.
        /// </summary>
        [DataMember]
        public int GLRuleID { get; set; }

        [DataMember]
        public int GLEntityCriteriaID { get; set; }

        [DataMember]
        public int GLEntityCriteriaOperatorID { get; set; }

        /// <summary>
        /// The criterion operand is stored as a string, whatever type the criterion has.
        /// </summary>
        [DataMember]
        public string Value { get; set; }

        [DataMember]
        public string RuleDescription { get; set; }

        [DataMember]
        public string WhereQuery { get; set; }
    }
}
