using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class that holds Contract Fields Information
    /// </summary>
    [DataContract(Name = "TerminatedContractMain", Namespace = "http://www.ecssi.org")]
    public class TerminatedContractMain : AgentContractBase
    {
        /// <summary>
        /// Gets or sets HistoryID
        /// </summary>
        [DataMember]
        public int HistoryID { get; set; }

        /// <summary>
        /// Gets or sets TermReasonID
        /// </summary>
        [DataMember]
        public int TermReasonID { get; set; }

        /// <summary>
        /// Gets or sets TermInitiationDate
        /// </summary>
        [DataMember]
        public Nullable<DateTime> TermInitiationDate { get; set; }

        /// <summary>
        /// Gets or sets NotificationDays
        /// </summary>
        [DataMember]
        public int NotificationDays { get; set; }

        /// <summary>
        /// Gets or sets TermDueDate
        /// </summary>
        [DataMember]
        public Nullable<DateTime> TermDueDate { get; set; }
    }
}
