/*
 * Holds one payment value for a bonus template as a data contract: a decimal ActualValue alongside
 * a range Z detail ID and text, a table sequence and a Z value ID. DataContractSerializer reads
 * and writes them, and the class adds no logic of its own.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Bonus Template Payment Main", Namespace = "http://www.dataobjects.example")]
    public class BonusTemplatePaymentMain : BaseEntity
    {
        #region Public Properties

        [DataMember]
        public BonusTemplateBase BonusTemplate { get; set; }

        [DataMember]
        public decimal ActualValue { get; set; }

        [DataMember]
        public string RangeZDetailText { get; set; }

        [DataMember]
        public int RangeZDetailID { get; set; }

        [DataMember]
        public int TableValueSeq { get; set; }

        [DataMember]
        public int ZValID { get; set; }

        #endregion Public Properties
    }
}
