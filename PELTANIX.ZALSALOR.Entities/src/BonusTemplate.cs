/*
 * Extends the bonus template base type with five serialized child lists: X and Y ranges, payments,
 * qualification rules and include/exclude entries. Each list defaults to null, so code that reads
 * one must handle both null and empty.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://schemas.example", Name = "Bonus Template")]
    public class BonusTemplate : BonusTemplateMain
    {
        [DataMember]
        public List<BonusTemplateRangeX> BonusTemplateRangeXList { get; set; }
        
        [DataMember]
        public List<BonusTemplateRangeY> BonusTemplateRangeYList { get; set; }

        [DataMember]
        public List<BonusTemplatePayment> BonusTemplatePaymentList { get; set; }

        [DataMember]
        public List<BonusTemplateQualificationRule> BonusTemplateQualificationRuleList { get; set; }

        [DataMember]
        public List<BonusTemplateIncludeExclude> BonusTemplateIncludeExcludeList { get; set; }
    }
}
