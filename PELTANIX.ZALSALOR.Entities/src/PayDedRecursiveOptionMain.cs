/*
 * Data contract describing how a payment or deduction recurs. It holds caps, a date window,
 * frequency and mode, increment settings, an occurrence count, range bounds with a mask format,
 * and custom filter and additional info objects. Most choices travel twice, as an int ID and a
 * matching display string, so changing one without the other leaves them out of step.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PayDedRecursiveOptionMain", Namespace = "http://schemas.example")]
    public class PayDedRecursiveOptionMain:BaseEntity
    {        
        [DataMember]
        public int PayDedRecursiveOptionID { get; set; }
        [DataMember]
        public int PaymentDeductionID { get; set; }
        [DataMember]
        public int PaymentTypeID { get; set; }

        /// <summary>
        /// Caps and dates are nullable, so null means no value was set, which is distinct from a
        /// cap of zero.
        /// </summary>
        [DataMember]
        public Nullable<decimal> FrequencyCap { get; set; }

        [DataMember]
        public Nullable<decimal> TotalCap { get; set; }

        [DataMember]
        public Nullable<DateTime> StartDate { get; set; }

        [DataMember]
        public Nullable<DateTime> EndDate { get; set; }

        [DataMember]
        public int FrequencyID { get; set; }

        [DataMember]
        public string Frequency { get; set; }

        [DataMember]
        public int FrequencyModeID { get; set; }

        //one time or recurring
        [DataMember]
        public string FrequencyMode { get; set; }

        [DataMember]
        public int ModeFrequencyID { get; set; }

        //one time-trigger event or recurring frequency type
        [DataMember]
        public string ModeFrequency { get; set; }

        [DataMember]
        public int IncrTypeID { get; set; }

        [DataMember]
        public string IncrType { get; set; }

        /// <summary>
        /// The increment amount, occurrence count and ROI are nullable and can each be absent.
        /// Value-type fields such as MinVal, MaxVal and IncrementVal always hold a number and
        /// default to zero.
        /// </summary>
        [DataMember]
        public Nullable<decimal> IncrAmount { get; set; }

        [DataMember]
        public Nullable<int> NoOfOccurances { get; set; }

        [DataMember]
        public Nullable<decimal> ROI { get; set; }

        [DataMember]
        public int ApplyOn { get; set; }

        [DataMember]
        public string ApplyOnName { get; set; }

        /// <summary>
        /// A free string; nothing in this type restricts it to particular values.
        /// </summary>
        [DataMember]
        public string PercentageOrFlat { get; set; }

        [DataMember]
        public int RangeID { get; set; }

        [DataMember]
        public string Range { get; set; }

        [DataMember]
        public string WhereQuery { get; set; }

        /// <summary>
        /// Nothing here keeps MinVal at or below MaxVal or requires IncrementVal to be positive.
        /// </summary>
        [DataMember]
        public decimal MinVal { get; set; }

        [DataMember]
        public decimal MaxVal { get; set; }

        [DataMember]
        public decimal IncrementVal { get; set; }

        [DataMember]
        public string MaskFormat { get; set; }

        [DataMember]
       public CustomFilterInfo CustomFilterInfo { get; set; }

        [DataMember]
        public PayDedRecursiveOptionsAdditionalInfo PayDedRecursiveOptionsAdditionalInformation { get; set; }
    }
   
}
