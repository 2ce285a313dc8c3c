using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Several values travel as a display-text and key pair: Frequency with FrequencyID, CycleType
    /// with CycleTypeID, and CycleMonth with CycleMonthID. Nothing here derives the text from the
    /// key, so whoever fills the record must keep each pair consistent. The integer keys are
    /// non-nullable and read as zero when unset. CycleYear is nullable, so a missing year stays
    /// distinguishable from zero. Success and Duration are plain strings with no format enforced
    /// here. StartDate, EndDate, CycleRunDate and SubmitTime are nullable, so consumers must handle
    /// an absent date. This type carries no DataContract attribute of its own, unlike the other
    /// records in this namespace.
    /// </summary>
    public class CycleDayMain : BaseEntity
    {
        /// <summary>
        /// Gets or sets the cycle day id.
        /// </summary>
        /// <value>The cycle day id.</value>
        [DataMember]
        public int CycleDayID { get; set; }

        /// <summary>
        /// Gets or sets the carrier.
        /// </summary>
        /// <value>The carrier.</value>
        [DataMember]
        public string Carrier { get; set; }

        /// <summary>
        /// Gets or sets the carrier id.
        /// </summary>
        /// <value>The carrier id.</value>
        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>The start date.</value>
        [DataMember]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>The end date.</value>
        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets the success.
        /// </summary>
        /// <value>The success.</value>
        [DataMember]
        public string Success { get; set; }

        /// <summary>
        /// Gets or sets the cycle year.
        /// </summary>
        /// <value>The cycle year.</value>
        [DataMember]
        public int? CycleYear { get; set; }

        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        /// <value>The duration.</value>
        [DataMember]
        public string Duration { get; set; }

        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        /// <value>The channel.</value>
        [DataMember]
        public string Channel { get; set; }

        /// <summary>
        /// Gets or sets the cycle month.
        /// </summary>
        /// <value>The cycle month.</value>
        [DataMember]
        public string CycleMonth { get; set; }

        /// <summary>
        /// Gets or sets the cycle month id.
        /// </summary>
        /// <value>The cycle month id.</value>
        [DataMember]
        public int CycleMonthID { get; set; }

        /// <summary>
        /// Gets or sets the cycle run date.
        /// </summary>
        /// <value>The cycle run date.</value>
        [DataMember]
        public DateTime? CycleRunDate { get; set; }

        /// <summary>
        /// Gets or sets the frequency.
        /// </summary>
        /// <value>The frequency.</value>
        [DataMember]
        public string Frequency { get; set; }

        /// <summary>
        /// Gets or sets the frequency id.
        /// </summary>
        /// <value>The frequency id.</value>
        [DataMember]
        public int FrequencyID { get; set; }

        /// <summary>
        /// Gets or sets the cycle type id.
        /// </summary>
        /// <value>The cycle type id.</value>
        [DataMember]
        public int CycleTypeID { get; set; }

        /// <summary>
        /// Gets or sets the type of the cycle.
        /// </summary>
        /// <value>The type of the cycle.</value>
        [DataMember]
        public string CycleType { get; set; }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>The message.</value>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the submit time.
        /// </summary>
        /// <value>The submit time.</value>
        [DataMember]
        public DateTime? SubmitTime { get; set; }
    }
}
