/*
 * Declares the X and Y range contract types used by bonus templates and the payment type that ties
 * a payment to one range of each kind.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://schemas.example", Name = "Bonus Template RangeX")]
    public class BonusTemplateRangeX: BonusTemplateRangeXMain
    {

    }
    [DataContract(Namespace = "http://schemas.example", Name = "Bonus Template RangeY")]
    public class BonusTemplateRangeY : BonusTemplateRangeYMain
    {

    }
    [DataContract(Namespace = "http://schemas.example", Name = "Bonus Template Payment")]
    public class BonusTemplatePayment : BonusTemplatePaymentMain
    {
        /// <summary>
        /// RangeX and RangeY stay null unless set, and nothing here checks that they match entries
        /// in the template's range lists.
        /// </summary>
        [DataMember]
        public BonusTemplateRangeX RangeX { get; set; }

        [DataMember]
        public BonusTemplateRangeY RangeY { get; set; }

    }
}
