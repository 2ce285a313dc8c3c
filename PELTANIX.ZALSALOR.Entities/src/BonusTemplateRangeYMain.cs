/*
 * Mirrors the range X row record for range Y columns, with ColValID and ColValText in place of the
 * row members and the same decimal FromValue and ToValue span, RecursiveValue and range type ID.
 * It holds no logic, so FromValue and ToValue are never compared here.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Bonus Template RangeY Main", Namespace = "http://www.dataobjects.example")]
    public class BonusTemplateRangeYMain : BaseEntity
    {
        #region Public Properties

        [DataMember]
        public BonusTemplateBase BonusTemplate { get; set; }

        [DataMember]
        public int ColValID { get; set; }

        [DataMember]
        public string ColValText { get; set; }

        [DataMember]
        public decimal FromValue { get; set; }

        [DataMember]
        public decimal ToValue { get; set; }

        [DataMember]
        public int RecursiveValue { get; set; }

        [DataMember]
        public int RangeTypeID { get; set; }

        #endregion Public Properties
    }
}
