/*
 * Data contract pairing an override span, by ID, with a percentage. Decimal keeps the value exact
 * in base ten rather than binary floating point.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    #region Object Override Span
    [DataContract(Name = "OverrideSpanPercentageMain", Namespace = "http://schemas.example")]
    public class OverrideSpanPercentageMain : BaseEntity
    {
        [DataMember]
        public int OverrideSpanID { get; set; }

        [DataMember]
        public decimal Percentage { get; set; }
    }
    #endregion
}
