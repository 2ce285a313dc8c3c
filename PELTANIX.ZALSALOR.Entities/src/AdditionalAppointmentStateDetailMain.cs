using System;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about Appointment State Detail.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to Appointment State details
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description>AdditionalApptStateDetailID</description></item>
    ///     <item><description>AdditionalAppointmentStateID</description></item>
    /// </list>
    /// File Name   :   AdditionalAppointmentStateDetailMain.cs
    /// </remarks>
    [DataContract(Name = "Appointment State Details Main", Namespace = "http://www.vendor.example")]
    [CustomAttribute("Appointment State Details Main", "Appointment State Details Main")]
    public class AdditionalAppointmentStateDetailMain : BaseEntity
    {
        #region Appointment State Detail
        /// <summary>
        /// Gets or sets value for member AdditionalApptStateDetailID
        /// </summary>
        [DataMember]
        public int AdditionalApptStateDetailID { get; set; }

        /// <summary>
        /// Gets or sets value for member AdditionalAppointmentStateID
        /// </summary>
        [DataMember]
        public int AdditionalAppointmentStateID { get; set; }

        /// <summary>
        /// Gets or sets value for member LOAID
        /// </summary>
        [DataMember]
        public int LOAID { get; set; }

        /// <summary>
        /// Gets or sets value for member LOA
        /// </summary>
        [DataMember]
        public string LOA { get; set; }

        /// <summary>
        /// Gets or sets value for member StatusID
        /// </summary>
        [DataMember]
        public int StatusID { get; set; }
        
        /// <summary>
        /// Gets or sets value for property StatusReasonID
        /// </summary>
        [DataMember]
        public int StatusReasonID { get; set; }

        /// <summary>
        /// Gets or sets value for member Status
        /// </summary>
        [DataMember]
        public string Status { get; set; }
        
        /// <summary>
        /// Gets or sets value for property StatusReason
        /// </summary>
        [DataMember]
        public string StatusReason { get; set; }

        /// <summary>
        /// Gets / sets value of the member StatusReasonDate
        /// </summary>
        [DataMember]
        public DateTime? StatusReasonDate { get; set; }

        /// <summary>
        /// Gets or sets value for member ISLOASELECTED
        /// </summary>
        [DataMember]
        public bool? ISLOASELECTED { get; set; }

        /// <summary>
        /// Gets or sets value for member IsSelectedToAppoint
        /// </summary>
        [DataMember]
        public bool IsSelectedToAppoint { get; set; } 

        #endregion "Appointment State Detail"
    }
}
