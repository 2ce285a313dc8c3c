/*
 * Adds the advance, request and arrangement a limit belongs to, its product types, an optional
 * date range and the limit amount, under the contract name AnnualizationLimitMain.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example", Name = "AnnualizationLimitMain")]
    public class AdvanceAnnualizationLimitMain : AdvanceAnnualizationLimitBase
    {
        [DataMember]
        public int AdvanceID { get; set; }

        [DataMember]
        public int RequestID { get; set; }

        [DataMember]
        public int ArrangementID { get; set; }

        [DataMember]
        public string ArrangementCode { get; set; }

        [DataMember]
        public string ProductTypes { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Stored as decimal, so the limit keeps exact base-ten values such as 2500.10 through
        /// serialization.
        /// </summary>
        [DataMember]
        public decimal AnnualizationLimit { get; set; }
    }
}
