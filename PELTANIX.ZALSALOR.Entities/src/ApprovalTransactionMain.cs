/*
 * Carries one approval transaction as a WCF data contract. Each numeric ID travels beside a
 * string, such as StatusID with Status and OwnerID with Owner, so a receiver gets both the key and
 * a readable value in one message. It extends BaseEntity with auto-properties only and has no
 * logic of its own.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The explicit Name keeps the serialized contract name fixed even if the class is renamed. The
    /// Namespace must match on both ends for messages to deserialize.
    /// </summary>
    [DataContract(Namespace = "http://www.entities.example", Name="ApprovalTransactionMain")]
    public class ApprovalTransactionMain : BaseEntity
    {
        [DataMember]
        public int ApprovalTransactionID { get; set; }

        [DataMember]
        public int TransactionTypeID { get; set; }

        [DataMember]
        public String TransactionType { get; set; }

        [DataMember]
        public int StatusID { get; set; }

        [DataMember]
        public String Status { get; set; }

        [DataMember]
        public int ReasonID { get; set; }

        [DataMember]
        public String Reason { get; set; }

        [DataMember]
        public int OwnerID { get; set; }

        [DataMember]
        public String Owner { get; set; }

        [DataMember]
        public int AssignedByID { get; set; }

        [DataMember]
        public String AssignedBy { get; set; }

        [DataMember]
        public int AssignedToID { get; set; }

        [DataMember]
        public String AssignedTo { get; set; }

        /// <summary>
        /// StartDate and EndDate are nullable, so an absent date serializes as null. The int IDs
        /// differ: an unset ID arrives as 0.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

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

        [DataMember]
        public string ApproverInfo { get; set; }
    }
}
