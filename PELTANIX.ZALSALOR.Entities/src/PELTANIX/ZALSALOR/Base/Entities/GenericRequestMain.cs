/*
 * Generic request record for a process transaction: it names the process, its parent and stage,
 * carries the entity involved as XML with its namespace and type, and tracks compliance status and
 * status reason with their dates. It also holds the request number, agent, requester and
 * on-behalf-of details, batching, a behaviour name and value, and optional assignment.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Base.Entities
{
    [DataContract(Name = "GenericRequestMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class GenericRequestMain : BaseEntity
    {
        #region Constructor

        public GenericRequestMain() : base()
        {
        }

        #endregion

        #region Perperties                        

        [DataMember]
        public int ProcessTransactionID { get; set; }

        [DataMember]
        public string ProcessName { get; set; }

        [DataMember]
        public string ParentProcessName { get; set; }

        [DataMember]
        public string Stage { get; set; }

        [DataMember]
        public string ProcessCode { get; set; }

        /// <summary>
        /// EntityXML and InputXML hold serialized payloads as plain strings; this class does not
        /// parse or validate them.
        /// </summary>
        [DataMember]
        public string EntityXML { get; set; }

        [DataMember]
        public string UniqueID { get; set; }

        [DataMember]
        public string OnBehalfOf { get; set; }

        /// <summary>
        /// Status ID and status reason ID carry the Compliance Status and Compliance Status Reason
        /// lookup categories in Key mode; Status keeps the text alongside.
        /// </summary>
        [LookUp(CategoryName = "Compliance Status", ShowChildItems = "0", SelectedValueMode = Common.Entities.DisplayType.Key)]
        [DataMember]
        public int StatusID { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public DateTime? StatusDate { get; set; }

        [LookUp(CategoryName = "Compliance Status Reason", ShowChildItems = "0", SelectedValueMode = Common.Entities.DisplayType.Key)]
        [DataMember]
        public int StatusReasonID { get; set; }

        [DataMember]
        public DateTime? StatusReasonDate { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        [DataMember]
        public string EntityNamespace { get; set; }

        [DataMember]
        public string EntityType { get; set; }

        [DataMember]
        public string RequestNo { get; set; }

        [DataMember]
        public string AgentName { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        /// <summary>
        /// Requester and requested-for IDs are strings here, unlike the int IDs elsewhere in this
        /// class.
        /// </summary>
        [DataMember]
        public string RequestedForID { get; set; }

        [DataMember]
        public string RequestedByID { get; set; }

        [DataMember]
        public string InputXML { get; set; }

        [DataMember]
        public bool IsBatched { get; set; }

        [DataMember]
        public string BehaviourName { get; set; }

        [DataMember]
        public string BehaviourValue { get; set; }

        [DataMember]
        public DateTime? InsertedDate { get; set; }

        /// <summary>
        /// Nullable, so an unassigned request carries null rather than 0 for AssignTo and
        /// AssignType.
        /// </summary>
        [DataMember]
        public int? AssignTo { get; set; }

        [DataMember]
        public int? AssignType { get; set; }
        #endregion
    }
}
