/*
 * Holds a premium batch as a data contract: its ids, source, amount, remaining balance, status by
 * both id and name, status date, number, note and description. Amount and RemainingBalance are
 * nullable decimals, so null marks an absent value distinctly from zero.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{

    [DataContract(Name = "PremiumBatchMain", Namespace = "http://www.entities.example")]
    public class PremiumBatchMain : BaseEntity
    {
        [DataMember]
        public int PremiumBatchID { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public Decimal? Amount { get; set; }

        /// <summary>
        /// BatchStatusID and BatchStatus are set independently; nothing in this type keeps them in
        /// step.
        /// </summary>
        [DataMember]
        public int BatchStatusID { get; set; }

        [DataMember]
        public DateTime? StatusDate { get; set; }

        [DataMember]
        public string Note { get; set; }

        [DataMember]
        public string BatchNumber { get; set; }
        [DataMember]
        public int PremiumBatchUserID { get; set; }
        [DataMember]
        public string BatchStatus { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public Decimal? RemainingBalance { get; set; }
    }
}
