/*
 * Holds one background request record in a single flat data contract: the agent's identity and
 * address, the request's type, status and result, a set of milestone dates, and the raw request,
 * acknowledgement and response XML as strings. All members are public [DataMember] properties with
 * no logic, so what one side sets is exactly what the other side reads after serialization.
 * Nullable dates and StatusID let an absent value stay null instead of becoming DateTime.MinValue
 * or 0.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The contract name is fixed, so renaming the class does not change the serialized type name.
    /// </summary>
    [DataContract(Name = "BackGroundRequestMain", Namespace = "http://www.calvidex.org")]
    public class BackGroundRequestMain : BaseEntity
    {
        #region Public properties
        [DataMember]
        public int BackgroundRequestID { get; set; }
        [DataMember]
        public int BackgroundRequestDetailID { get; set; }
        [DataMember]
        public int AgentID { get; set; }
        [DataMember]
        public string AgentCode { get; set; }
        [DataMember]
        public string FullName { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string MiddleName { get; set; }
        [DataMember]
        public string Suffix { get; set; }
        /// <summary>
        /// WorkOrderID is a string while DuplicateWorkOrderID is an int, so comparing them needs a
        /// conversion.
        /// </summary>
        [DataMember]
        public string WorkOrderID { get; set; }
        [DataMember]
        public string Reason { get; set; }
        [DataMember]
        public int DuplicateWorkOrderID { get; set; }
        [DataMember]
        public string ErrorMessage { get; set; }
        [DataMember]
        public string ReqNumber { get; set; }
        [DataMember]
        public string LtrIndicator { get; set; }
        [DataMember]
        public string ErrorInfo { get; set; }
        /// <summary>
        /// IgnoreDups, RequestAccepted and LtrIndicator are strings, not bools, so whatever flag
        /// values they hold travel as text.
        /// </summary>
        [DataMember]
        public string IgnoreDups { get; set; }
        [DataMember]
        public string WorkState { get; set; }
        [DataMember]
        public DateTime? ReceivedDate { get; set; }
        [DataMember]
        public string GISIssueCode { get; set; }
        [DataMember]
        public string Level { get; set; }
        [DataMember]
        public int FileID { get; set; }
        [DataMember]
        public int BkgReqTypeID { get; set; }
        [DataMember]
        public string AccountNumber { get; set; }
        /// <summary>
        /// RequestDate and RequestedDate are separate nullable fields; this type never copies one
        /// into the other.
        /// </summary>
        [DataMember]
        public DateTime? RequestDate { get; set; }
        [DataMember]
        public string RequestAccepted { get; set; }
        [DataMember]
        public string ReportURL { get; set; }
        [DataMember]
        public DateTime? RequestedDate { get; set; }
        [DataMember]
        public string SummaryDisposition { get; set; }
        [DataMember]
        public DateTime? CompletedDate { get; set; }
        [DataMember]
        public string CurrentStatus { get; set; }
        [DataMember]
        public DateTime? BiAuthorizationDate { get; set; }
        /// <summary>
        /// StatusID is the only nullable int in this type, so null means no status, distinct from
        /// an ID of 0; Status and StatusDate are separate members that this type does not keep in
        /// step with it.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "GIS BKG Status", ShowChildItems = "0")]
        public int? StatusID { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public DateTime? StatusDate { get; set; }
        /// <summary>
        /// BkgReqType and Result are string lookups using DisplayType.Value, and the int
        /// BkgReqTypeID and ResultId sit beside them as separate members.
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "BackGround Request Type", SelectedValueMode = DisplayType.Value)]
        public string BkgReqType { get; set; }
        [DataMember]
        public DateTime? ReviewDate { get; set; }
        [DataMember]
        public DateTime? DeclinedDate { get; set; }
        [DataMember]
        public DateTime? ApprovedDate { get; set; }
        [DataMember]
        public DateTime? AckReceivedDate { get; set; }
        [DataMember]
        public DateTime? ResReceivedDate { get; set; }
        [DataMember]
        [LookUp(LookUpSourceKey = "Result", SelectedValueMode = DisplayType.Value)]
        public string Result { get; set; }
        [DataMember]
        public bool IsHomeOfcEmp { get; set; }
        [DataMember]
        public string Comments { get; set; }
        [DataMember]
        public int ResponseProcessed { get; set; }
        [DataMember]
        public int RequestLapseDays { get; set; }
        [DataMember]
        public int ResultId { get; set; }
        [DataMember]
        public string AddressLine1 { get; set; }
        [DataMember]
        public string AddressLine2 { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public string Country { get; set; }
        [DataMember]
        public string ZipCode { get; set; }
        /// <summary>
        /// Nested additional-info contract; null if the payload omits it.
        /// </summary>
        [DataMember]
        public AgentBackGroundDetailInfoAdditionalInfo AgentBackGroundDetailInfoAdditionalInfo { get; set; }
        [DataMember]
        public string Requester { get; set; }
        /// <summary>
        /// RequestXML, RequestAckXml and ResponseXML hold whole XML documents as strings; this type
        /// neither parses nor validates them.
        /// </summary>
        [DataMember]
        public string RequestXML { get; set; }
        [DataMember]
        public string Url { get; set; }
        [DataMember]
        public string AckStatus { get; set; }
        [DataMember]
        public string AckStatusDescription { get; set; }
        [DataMember]
        public string RequestAckXml { get; set; }
        [DataMember]
        public string ResponseStatus { get; set; }
        [DataMember]
        public string ResponseReviewStatus { get; set; }
        [DataMember]
        public string ResponseXML { get; set; }
        #endregion
    }
}
