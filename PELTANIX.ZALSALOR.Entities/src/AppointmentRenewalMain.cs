/*
 * Defines appointment renewal criteria: a renewal code, an optional date range, two custom filters
 * for production criteria and appointment rules, an event source, the company, and state and
 * carrier values.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AppointmentRenewalMain : BaseEntity
    {
        #region Perperties

        [DataMember]
        public int AppointmentRenewalCriteriaID { get; set; }

        [DataMember]
        public string RenewalCode { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public CustomFilterInfo ProductionCriteriaFilterInfo { get; set; }

        [DataMember]
        public CustomFilterInfo AppointmentRuleFilterInfo { get; set; }

        [DataMember]
        public int EventSourceID { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        /// <summary>
        /// Appointment IDs travel as one string rather than a list; this class does not define
        /// their separator or format.
        /// </summary>
        [DataMember]
        public string AppointmentIDs { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Carrier { get; set; }

        #endregion
    }
}
