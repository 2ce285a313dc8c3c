/*
 * Serializable cycle schedule that extends CycleScheduleBase with recurrence settings (frequency,
 * occurrence and daily-frequency values), run bookkeeping (last and next run, status IDs,
 * completion) and statement and payment date settings. Each [DataMember] property is serialized
 * under its own name, so renaming one changes the contract. OffCycleBase derives from this class
 * and inherits every member.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://contracts.example")]
    public class CycleScheduleMain: CycleScheduleBase
    {
        [DataMember]
        public int FrequencyID { get; set; }
        [DataMember]
        public bool IsRecurring { get; set; }
        [DataMember]
        public int OccurenceTypeID { get; set; }
        [DataMember]
        public string OccurenceInterval { get; set; }
        [DataMember]
        public int OccurencesSubDayTypeID { get; set; }
        [DataMember]
        public string OccurencePeriod { get; set; }
        [DataMember]
        public int DailyFrequencyTypeID { get; set; }
        [DataMember]
        public int DailyFrequencyInterval { get; set; }
        [DataMember]
        public int DailyFrequencyRecurrance { get; set; }
        [DataMember]
        public string RecurrenceInfo { get; set; }
        /// <summary>
        /// The start, end and run date and time members are strings, while the recurring range and
        /// custom dates below are DateTime?, so callers must parse or format between the two forms.
        /// </summary>
        [DataMember]
        public string StartDate { get; set; }
        [DataMember]
        public string EndDate { get; set; }
        [DataMember]
        public string LastRunDate { get; set; }
        [DataMember]
        public string LastRunTime { get; set; }
        [DataMember]
        public string NextRunDate { get; set; }
        [DataMember]
        public string NextRunTime { get; set; }
        [DataMember]
        public int LastStatusID { get; set; }
        [DataMember]
        public int CurrentStatusID { get; set; }
        [DataMember]
        public bool IsCompleted { get; set; }

        [DataMember]
        public string CalcStatementDate { get; set; }

        [DataMember]
        public string CalcPaymentDate { get; set; }
        
        //Added columns for recurring range 
        [DataMember]
        public DateTime? RecurringStartDate { get; set; }
        /// <summary>
        /// Nullable, so an open-ended range can be held as null; IsEndDate is a separate flag, and
        /// nothing here keeps the two consistent.
        /// </summary>
        [DataMember]
        public DateTime? RecurringEndDate { get; set; }
        [DataMember]
        public bool IsEndDate { get; set; }
        /// <summary>
        /// Plain ints default to 0 when absent, so a day offset of zero can't be told apart from an
        /// unset one; CustomStatementDate and CustomPaymentDate are nullable instead.
        /// </summary>
        [DataMember]
        public int StatementDateDays { get; set; }
        [DataMember]
        public int PaymentDateDays { get; set; }
        [DataMember]
        public DateTime? CustomStatementDate { get; set; }
        [DataMember]
        public DateTime? CustomPaymentDate { get; set; }
    }
}
