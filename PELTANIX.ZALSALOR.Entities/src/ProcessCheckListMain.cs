/*
 * Records one process checklist entry for a request: which checklist, its transaction type, status
 * with a status date, result and a description.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ProcessCheckListMain", Namespace = "http://www.entities.example")]
    public class ProcessCheckListMain : BaseEntity
    {
        [DataMember]
        public int ProcessCheckListID { get; set; }

        [DataMember]
        public int RequestID { get; set; }

        /// <summary>
        /// ChecklistID, StatusID and ResultID each carry a LookUp attribute naming a category, with
        /// SelectedValueMode DisplayType.ID and the int property holding the selected item's id.
        /// </summary>
        [LookUp(CategoryName = "Process Checklist Name", ShowChildItems = "0", SelectedValueMode = DisplayType.ID)]
        [DataMember]
        public int ChecklistID { get; set; }

        [DataMember]
        public string CheckListName { get; set; }

        [DataMember]
        public int TransactionTypeID { get; set; }

        [LookUp(CategoryName = "Process Checklist Status", ShowChildItems = "0", SelectedValueMode = DisplayType.ID)]
        [DataMember]
        public int StatusID { get; set; }

        /// <summary>
        /// StatusDate is a non-nullable DateTime, so an unset date serializes as DateTime.MinValue
        /// rather than null.
        /// </summary>
        [DataMember]
        public DateTime StatusDate { get; set; }

        [LookUp(CategoryName = "Process Checklist Result", ShowChildItems = "0", SelectedValueMode = DisplayType.ID)]
        [DataMember]
        public int ResultID { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
