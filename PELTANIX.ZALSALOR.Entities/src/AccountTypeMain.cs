/*
 * Describes an account type as a mapping-derived entity: its category, name and description,
 * boolean flags such as yearly reset, transfer permission, policy level and monthly snapshot, and
 * an optional parent type for sub-accounts. It inherits the mapping ID, event type, transaction
 * name and company from AccountTransactionMappingBase, so those appear in its serialized form too.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AccountTypeMain : AccountTransactionMappingBase
    {

        #region Perperties
        [DataMember]
        public int AccountTypeDetailID { get; set; }

        [DataMember]
        public int AccountCategoryID { get; set; }

        [DataMember]
        public string AccountCategory { get; set; }

        [DataMember]
        public string AccountTypeName { get; set; }

        [DataMember]
        public string AccountDescription { get; set; }

        [DataMember]
        public bool IsYearlyReset { get; set; }

        [DataMember]
        public bool IsAllowTransfer { get; set; }

        [DataMember]
        public bool IsPolicyLevel { get; set; }

        [DataMember]
        public bool IsSubAccountType { get; set; }

        /// <summary>
        /// Nullable so a top-level type can carry no parent; nothing in this class requires it to
        /// be set when IsSubAccountType is true.
        /// </summary>
        [DataMember]
        public int? ParentAccountTypeID { get; set; }

        [DataMember]
        public string ParentAccountType { get; set; }

        [DataMember]
        public bool IsMonthlySnapShot { get; set; }

        #endregion
    }
}
