using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about Appointment Request.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to Additional Appointment Request.
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description>AdditionalAppointmentID</description></item>
    ///     <item><description>AgentID</description></item>
    ///     <item><description>AgentCode</description></item>
    ///     <item><description>CarrierID</description></item>
    ///     <item><description>RAID</description></item>
    ///     <item><description>BackgroundRequestID</description></item>
    ///     <item><description>CurrentPage</description></item>
    ///     <item><description>PaymentResponseStatus</description></item>
    ///     <item><description>CreditCardToken</description></item>
    ///     <item><description>WaiveArrangementID</description></item>
    /// </list>
    /// File Name   :   AdditionalAppointmentRequestMain.cs
    /// </remarks>
    [DataContract(Name = "Additional Appointment Request Main", Namespace = "http://www.vendor.example")]
    [CustomAttribute("Additional Appointment Request Main", "Additional Appointment Request Main")]
    public class AdditionalAppointmentRequestMain : TransactionBase
    {
        #region "Constructor(s)"

        /// <summary>
        /// The defaults set here hold only for instances created with new. DataContractSerializer
        /// does not run constructors when it deserializes, so a received object keeps whatever the
        /// payload carries, and any member it omits stays at the int default of 0.
        /// </summary>
        public AdditionalAppointmentRequestMain()
        {
            // This starts at -1 rather than 0, so a newly constructed request can be told apart
            // from one whose ID field was never sent, which deserializes as 0. Any check for -1
            // works only on objects built here.
            AdditionalAppointmentID = -1;
            // This is the same value the field would hold without the assignment. It states
            // outright that a new request has no background request linked.
            BackgroundRequestID = 0;
        }

        #endregion
        #region Appointment Request
        /// <summary>
        /// Gets or sets value for member AdditionalAppointmentID
        /// </summary>
        [DataMember]
        public int AdditionalAppointmentID { get; set; }

        /// <summary>
        /// Gets or sets value for member AgentID
        /// </summary>
        [DataMember]
        public int AgentID { get; set; }

        /// <summary>
        /// Gets or sets value for member AgentCode
        /// </summary>
        [DataMember]
        public string AgentCode { get; set; }

        /// <summary>
        /// Gets or sets value for member CarrierID
        /// </summary>
        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// Gets or sets value for member RAID
        /// </summary>
        [DataMember]
        public int RAID { get; set; }

        /// <summary>
        /// Gets or sets value for member BackgroundRequestID
        /// </summary>
        [DataMember]
        public int BackgroundRequestID { get; set; }

        /// <summary>
        /// Gets or sets value for member CurrentPage
        /// </summary>
        [DataMember]
        public string CurrentPage { get; set; }

        /// <summary>
        /// Gets or sets value for member PaymentResponseStatus
        /// </summary>
        [DataMember]
        public bool PaymentResponseStatus { get; set; }

        /// <summary>
        /// Gets or sets value for member CreditCardToken
        /// </summary>
        [DataMember]
        public string CreditCardToken { get; set; }

        /// <summary>
        /// Gets or sets value for member WaiveArrangementID
        /// </summary>
        [DataMember]
        public int WaiveArrangementID { get; set; }

        #endregion "Appointment Request"
    }
}
