using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities; 

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about Background Check Request Response.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to Background Check Request Response.
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description> BkgReqresponseID : ID associated with Background Check Request Response </description></item>
    ///     <item><description> BackGroundCheckRequestID : ID associated with Background Check Request </description></item>
    ///     <item><description> SubjectRefNumber : Subject Reference number  </description></item>
    ///     <item><description> ReferenceID : Reference ID  </description></item>
    ///     <item><description> ResponseStatus : Response status </description></item>
    ///     <item><description> ResponseStatusReason : Response Status Reason </description></item>
    ///     <item><description> ResponseXML : Response XML </description></item>
    ///     <item><description> ResponseReportURL : Response Report Url </description></item>
    ///     <item><description> ResponseReceivedDate : Response Received Date  </description></item>
    ///     <item><description> ResponseProcessed : Response Processed  </description></item>
    ///     <item><description> ResCurrentStatus : Response Current Status  </description></item>
    ///     <item><description> StatusID : Response Status ID  </description></item>
    ///     <item><description> Status : Status of Request Response  </description></item>
    ///     <item><description> StatusDate : Status Date of Request Response  </description></item>
    ///     <item><description> CompletedDate : Response Completed Date </description></item>
    ///     <item><description> ReviewedDate : Response Reviewed Date </description></item>
    ///     <item><description> ApprovedDate : Response Approved Date </description></item>
    ///     <item><description> DeclinedDate : Response Declined Date </description></item>
    /// </list>
    /// File Name   :   BkgChkRequestResponseMain.cs
    /// </remarks>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class BkgChkRequestResponseMain : BaseEntity
    {
        #region Members
        /// <summary>
        /// Gets or sets value for member BkgReqresponseID
        /// </summary>
        [DataMember]
        public int BkgReqresponseID { get; set; }

        /// <summary>
        /// Gets or sets value for member BackGroundCheckRequestID
        /// </summary>
        [DataMember]
        public int BackGroundCheckRequestID { get; set; }

        /// <summary>
        /// Gets or sets value for member SubjectRefNumber
        /// </summary>
        [DataMember]
        public string SubjectRefNumber { get; set; }

        /// <summary>
        /// Gets or sets value for member ReferenceID
        /// </summary>
        [DataMember]
        public string ReferenceID { get; set; }

        /// <summary>
        /// Gets or sets value for member ResponseStatus
        /// </summary>
        [DataMember]
        public string ResponseStatus { get; set; }

        /// <summary>
        /// Gets or sets value for member ResponseStatusReason
        /// </summary>
        [DataMember]
        public string ResponseStatusReason { get; set; }

        /// <summary>
        /// Gets or sets value for member ResponseXML
        /// </summary>
        [DataMember]
        public string ResponseXML { get; set; }

        /// <summary>
        /// Gets or sets value for member ResponseReportURL
        /// </summary>
        [DataMember]
        public string ResponseReportURL { get; set; }

        /// <summary>
        /// Gets or sets value for member ResponseReceivedDate
        /// </summary>
        [DataMember]
        public DateTime? ResponseReceivedDate { get; set; }

        /// <summary>
        /// Gets or sets value for member ResponseProcessed
        /// </summary>
        [DataMember]
        public int ResponseProcessed { get; set; }

        /// <summary>
        /// Gets or sets value for member ResCurrentStatus
        /// </summary>
        [DataMember]
        public string ResCurrentStatus { get; set; }

        /// <summary>
        /// Gets or sets value for member StatusID
        /// </summary>
        [DataMember]
        public int StatusID { get; set; }

        /// <summary>
        /// Gets or sets value for member Status
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets value for member StatusDate
        /// </summary>
        [DataMember]
        public DateTime? StatusDate { get; set; }

        /// <summary>
        /// Gets or sets value for member CompletedDate
        /// </summary>
        [DataMember]
        public DateTime? CompletedDate { get; set; }

        /// <summary>
        /// Gets or sets value for member ReviewedDate
        /// </summary>
        [DataMember]
        public DateTime? ReviewedDate { get; set; }

        /// <summary>
        /// Gets or sets value for member ApprovedDate
        /// </summary>
        [DataMember]
        public DateTime? ApprovedDate { get; set; }

        /// <summary>
        /// Gets or sets value for member DeclinedDate
        /// </summary>
        [DataMember]
        public DateTime? DeclinedDate { get; set; }
        #endregion Members
    }
}
