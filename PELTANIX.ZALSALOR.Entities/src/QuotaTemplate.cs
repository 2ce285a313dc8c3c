/*
 * Quota template entity that adds a list of QuotaTemplateRates rows; the list is null until set.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Quota Template", Namespace = "http://www.contracts.example")]
   
    public class QuotaTemplate : QuotaTemplateMain
    {
        [DataMember]
        public List<QuotaTemplateRates> QuotaTemplateRatesList { get; set; }
    }
}
