/*
 * Rate row listed in QuotaTemplate.QuotaTemplateRatesList; adds nothing to its base.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Quota Template Rates", Namespace = "http://www.contracts.example")]
    public class QuotaTemplateRates : QuotaTemplateRatesMain
    {
    }
}
