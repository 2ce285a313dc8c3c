/*
 * Holds one bookmark of a workflow instance: its name, owning activity, value and status, plus
 * timing, priority and the entity it concerns. WorkflowInstanceID has the same name and string
 * type as the property in TransactionBase.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example", Name="WFBookmarkMain")]
    public class WFBookmarkMain : BaseEntity
    {
        [DataMember]
        public int BookmarkID { get; set; }

        [DataMember]
        public string WorkflowInstanceID { get; set; }

        [DataMember]
        public string BookmarkName { get; set; }

        [DataMember]
        public string OwnerActivityName { get; set; }

        [DataMember]
        public string BookmarkValue { get; set; }

        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// IsActive is an int rather than a bool, and it reads 0 when not sent.
        /// </summary>
        [DataMember]
        public int IsActive { get; set; }

        /// <summary>
        /// InsertedOn and EndDate are nullable, so a missing timestamp serializes as null.
        /// </summary>
        [DataMember]
        public DateTime? InsertedOn { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public int PriorityID { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }
    }
}
