/*
 * Holds one policy-level commission rate row as a data contract derived from PolicyBase, with no
 * behaviour. It carries the agent, role, coverage and commission event the row applies to, a date
 * range and rate type, a FirstYear rate plus ten numbered rates RY1Rate through RY10Rate, and
 * insert and update audit fields.
 */
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PolicyLevelRateMain", Namespace = Utility.Namespace)]
    public class PolicyLevelRateMain : PolicyBase
    {
        [DataMember]
        public Nullable<Int32> PolicyLevelRateID { get; set; }

        [DataMember]
        public Int32 AgentID { get; set; }

        [DataMember]
        public Int32 RoleID { get; set; }

        [DataMember]
        public Nullable<Int32> CoverageID { get; set; }

        [DataMember]
        public Nullable<Int32> CommissionEventID { get; set; }

        [DataMember]
        public Nullable<DateTime> StartDate { get; set; }

        [DataMember]
        public Nullable<DateTime> EndDate { get; set; }
       
        [DataMember]
        public Nullable<Int32> ApplyToID { get; set; }

        [DataMember]
        public String RateType { get; set; }

        /// <summary>
        /// Each rate is a nullable decimal, so a missing rate stays null and can be told apart from
        /// a rate of 0.
        /// </summary>
        [DataMember]
        public Nullable<decimal> FirstYear { get; set; }

        [DataMember]
        public Nullable<decimal> RY1Rate { get; set; }

        [DataMember]
        public Nullable<decimal> RY2Rate { get; set; }

        [DataMember]
        public Nullable<decimal> RY3Rate { get; set; }

        [DataMember]
        public Nullable<decimal> RY4Rate { get; set; }

        [DataMember]
        public Nullable<decimal> RY5Rate { get; set; }

        [DataMember]
        public Nullable<decimal> RY6Rate { get; set; }

        [DataMember]
        public Nullable<decimal> RY7Rate { get; set; }

        [DataMember]
        public Nullable<decimal> RY8Rate { get; set; }

        [DataMember]
        public Nullable<decimal> RY9Rate { get; set; }

        [DataMember]
        public Nullable<decimal> RY10Rate { get; set; }

        [DataMember]
        public String InsertBy { get; set; }

        /// <summary>
        /// The DataMember name comes from the property name, so renaming InsertDdate changes the
        /// serialized element and breaks existing peers.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> InsertDdate { get; set; }

        [DataMember]
        public String UpdateBy { get; set; }

        [DataMember]
        public Nullable<DateTime> UpdateDate { get; set; }
    }
}
