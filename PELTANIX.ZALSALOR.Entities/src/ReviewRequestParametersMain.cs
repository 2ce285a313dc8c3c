/*
 * Groups six bool switches for a review request in one WCF data contract: Rolechage, new contract,
 * non-paid to paid, annualization, schedule option and tier. Each reads false until set, and none
 * depends on another.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// //Review request parameters main
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public  class ReviewRequestParametersMain:BaseEntity
   {
        [DataMember]
        public bool Rolechage { get; set; }

        [DataMember]
        public bool CreateNewContract { get; set; }

        [DataMember]
        public bool NonPaidToPaid { get; set; }

        [DataMember]
        public bool AnnualizationChange { get; set; }

        [DataMember]
        public bool ScheduleOptionChange { get; set; }


        [DataMember]
        public bool TierChange { get; set; }

   }
}
