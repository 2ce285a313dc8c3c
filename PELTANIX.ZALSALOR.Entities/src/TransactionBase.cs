/*
 * Holds the core transaction fields that TransactionMain inherits: ID, type, code and workflow
 * instance link. The DataContract sets no Name, so the contract name comes from the class name,
 * and renaming the class changes the wire name.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example")]
    [Custom("TransactionBase", @"TransactionBase")]
    public class TransactionBase : BaseEntity
    {

        [DataMember]
        public int TransactionID { get; set; }

        [DataMember][LookUp(SelectedValueMode = DisplayType.ID, LookUpSourceKey = "Transaction Type")]
        public int TransactionTypeID { get; set; }

        [DataMember]
        [LookUp(SelectedValueMode = DisplayType.Text, LookUpSourceKey = "Transaction Code")]
        public string TransactionCode { get; set; }

        /// <summary>
        /// This is a string, not an int, and WFBookmarkMain has a property with the same name and
        /// type.
        /// </summary>
        [DataMember]
        public string WorkflowInstanceID { get; set; }
    }
}
