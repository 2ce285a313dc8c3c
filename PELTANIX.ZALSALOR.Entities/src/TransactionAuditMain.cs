/*
 * Extends the audit base with the transaction type and the operation performed. Both properties
 * are tied to lookup sources: the type by ID and the operation by text.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TransactionAuditMain", Namespace = "http://www.entities.example")]
    public class TransactionAuditMain : TransactionAuditBase
    {
        [DataMember][LookUp(SelectedValueMode = DisplayType.ID, LookUpSourceKey = "Transaction Type")]
        public int TransactionTypeID { get; set; }

        /// <summary>
        /// Unlike the ID properties, this lookup uses DisplayType.Text. The string therefore holds
        /// the lookup item's text rather than a numeric key.
        /// </summary>
        [DataMember]
        [LookUp(SelectedValueMode = DisplayType.Text, LookUpSourceKey = "Operation Type")]
        public string OperationType { get; set; }
    }
}
