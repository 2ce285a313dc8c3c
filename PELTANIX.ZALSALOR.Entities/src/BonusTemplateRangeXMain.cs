/*
 * Holds one row band of a bonus template's range X as a data contract: a row value ID and text, a
 * decimal FromValue-to-ToValue span, a RecursiveValue and a range type ID. The class does not
 * compare FromValue and ToValue, so an inverted pair passes through unchanged.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Bonus Template RangeX Main", Namespace = "http://www.dataobjects.example")]
    public class BonusTemplateRangeXMain : BaseEntity
    {
        [DataMember]
        public BonusTemplateBase BonusTemplate { get; set; }

        [DataMember]
        public int RowValID { get; set; }

        [DataMember]
        public string RowValText { get; set; }

        [DataMember]
        public decimal FromValue { get; set; }

        [DataMember]
        public decimal ToValue { get; set; }

        [DataMember]
        public int RecursiveValue { get; set; }

        [DataMember]
        public int RangeTypeID { get; set; }
    }
}
