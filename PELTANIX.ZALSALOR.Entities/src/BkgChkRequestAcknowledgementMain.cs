using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities; 

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about Background Check Request Acknowledgement.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to Background Check Request Acknowledgement.
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description> BkgReqAcknowledgementID : ID associated with Background Check Request Acknowledgement </description></item>
    ///     <item><description> BackGroundCheckRequestID : ID associated with Background Check Request </description></item>
    ///     <item><description> SubjectRefNumber : Subject Reference number  </description></item>
    ///     <item><description> RequestReceivedDate : Request Received Date  </description></item>
    ///     <item><description> AckStatus : Acknowledgment status </description></item>
    ///     <item><description> AckStatusReason : Acknowledgment Status Reason </description></item>
    ///     <item><description> AckExceptionStatus : Acknowledgment Exception status </description></item>
    ///     <item><description> AckXML : Acknowledgment XML </description></item>
    ///     <item><description> ReferenceID : Reference ID </description></item>
    ///     <item><description> AckURL : Acknowledgment Url </description></item>
    ///     <item><description> AckReceivedDate : Acknowledgment Received Date  </description></item>
    ///     <item><description> AckCurrentStatus : Current Status of Acknowledgement  </description></item>
    ///     <item><description> StatusID : Status ID of Acknowledgement  </description></item>
    ///     <item><description> Status : Status description of Acknowledgement  </description></item>
    ///     <item><description> StatusDate : Status Date of Acknowledgement  </description></item>
    /// </list>
    /// File Name   :   BkgChkRequestAcknowledgementMain.cs
    /// </remarks>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class BkgChkRequestAcknowledgementMain : BaseEntity
    {
        #region Members
        /// <summary>
        /// Gets or sets value for property BkgReqAcknowledgementID
        /// </summary>
        [DataMember]
        public int BkgReqAcknowledgementID { get; set; }

        /// <summary>
        /// Gets or sets value for property BackGroundCheckRequestID
        /// </summary>
        [DataMember]
        public int BackGroundCheckRequestID { get; set; }

        /// <summary>
        /// Gets or sets value for property SubjectRefNumber
        /// </summary>
        [DataMember]
        public string SubjectRefNumber { get; set; }

        /// <summary>
        /// Gets or sets value for property RequestReceivedDate
        /// </summary>
        [DataMember]
        public DateTime? RequestReceivedDate { get; set; }

        /// <summary>
        /// Gets or sets value for property AckStatus
        /// </summary>
        [DataMember]
        public string AckStatus { get; set; }
        
        /// <summary>
        /// Gets or sets value for property AckStatusReason
        /// </summary>
        [DataMember]
        public string AckStatusReason { get; set; }

        /// <summary>
        /// Gets or sets value for property AckExceptionStatus
        /// </summary>
        [DataMember]
        public string AckExceptionStatus { get; set; }

        /// <summary>
        /// Gets or sets value for property AckXML
        /// </summary>
        [DataMember]
        public string AckXML { get; set; }

        /// <summary>
        /// Gets or sets value for property ReferenceID
        /// </summary>
        [DataMember]
        public string ReferenceID { get; set; }

        /// <summary>
        /// Gets or sets value for property AckURL
        /// </summary>
        [DataMember]
        public string AckURL { get; set; }

        /// <summary>
        /// Gets or sets value for property AckReceivedDate
        /// </summary>
        [DataMember]
        public DateTime? AckReceivedDate { get; set; }

        /// <summary>
        /// Gets or sets value for property AckCurrentStatus
        /// </summary>
        [DataMember]
        public string AckCurrentStatus { get; set; }

        /// <summary>
        /// Gets or sets value for property StatusID
        /// </summary>
        [DataMember]
        public int StatusID { get; set; }

        /// <summary>
        /// Gets or sets value for property Status
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets value for property StatusDate
        /// </summary>
        [DataMember]
        public DateTime? StatusDate { get; set; }

        #endregion Members
    }
}
