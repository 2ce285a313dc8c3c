/*
 * Extends TransactionBase with status, reason, assignment, owner, parent link and entity scope.
 * Under DataContractSerializer the base members are written first, then these in alphabetical
 * order, because no DataMember sets an Order.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example")]
    [Custom("TransactionMain", @"TransactionMain")]
    public class TransactionMain : TransactionBase
    {
        /// <summary>
        /// This ID is tied to the "TRANSACTION STATUS" category with ShowChildItems "0". ReasonID
        /// below follows the same pattern against "Transaction Reason".
        /// </summary>
        [DataMember][LookUp(CategoryName = "TRANSACTION STATUS", ShowChildItems = "0", SelectedValueMode = DisplayType.ID)]
        public int StatusID { get; set; }

        [DataMember][LookUp(CategoryName = "Transaction Reason", ShowChildItems = "0", SelectedValueMode = DisplayType.ID)]
        public int ReasonID { get; set; }

        [DataMember]
        public int AssignedByID { get; set; }

        [DataMember]
        public int AssignedToID { get; set; }

        [DataMember]
        public int OwnerID { get; set; }

        /// <summary>
        /// This is an int, so a transaction with no parent reads as 0 rather than null.
        /// </summary>
        [DataMember]
        public int ParentTransactionID { get; set; }

        [DataMember]
        public string ResultMessage { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember][LookUp(LookUpSourceKey = "EntityType", SelectedValueMode = DisplayType.ID)]
        public int EntityTypeID { get; set; }

        [DataMember]
        public int LapseDays { get; set; }

        /// <summary>
        /// This type gives the flag no behaviour, so its effect depends entirely on the code that
        /// reads it.
        /// </summary>
        [DataMember]
        public bool IgnoreNull { get; set; }
    }
}
