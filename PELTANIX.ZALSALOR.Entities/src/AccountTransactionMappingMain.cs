/*
 * Extends the mapping base with transaction type and category IDs, their display names and an
 * optional validity window; StartDate and EndDate are nullable, so either may be absent.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The contract name is CommissionCapMain rather than the class name, so serialized data and
    /// client proxies use that name, and renaming the class leaves the wire name unchanged.
    /// </summary>
    [DataContract(Name = "CommissionCapMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class AccountTransactionMappingMain : AccountTransactionMappingBase
    {

        [DataMember]
        public int TransactionTypeID { get; set; }

        [DataMember]
        public string TransactionType { get; set; }

        /// <summary>
        /// The category ID carries the CAP Reset Frequency lookup category in Key mode, while
        /// TransactionCategory holds its text as a separate member.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "CAP Reset Frequency", ShowChildItems = "0", SelectedValueMode = Common.Entities.DisplayType.Key)]
        public int TransactionCategoryID { get; set; }

        [DataMember]
        public string TransactionCategory { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }
    }
}
