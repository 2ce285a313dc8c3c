/*
 * Carries a coverage row tied to a policy invoice by PolicyInvoiceID as a WCF data contract.
 * Amounts are nullable decimals, so a missing amount stays null instead of becoming 0.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
     [DataContract(Name  = "ChargesByCoverageMain", Namespace = "http://www.contracts.example")]
    public class ChargesByCoverageMain
         : BaseEntity
     {
         [DataMember]
         public int PolicyInvoiceID { get; set; }

         [DataMember]
         public string Coverage { get; set; }

         [DataMember]
         public string Plan { get; set; }

         [DataMember]
         public int SubscriberCount { get; set; }

         /// <summary>
         /// SubscriberCount2014 is a string kept alongside the int SubscriberCount, so the two
         /// cannot be used interchangeably without parsing.
         /// </summary>
         [DataMember]
         public string SubscriberCount2014 { get; set; }

         [DataMember]
         public decimal? CoverageAmount { get; set; }

         [DataMember]
         public decimal? SubCurrentPremium { get; set; }

         [DataMember]
         public decimal? PremiumAdjustment { get; set; }

         [DataMember]
         public decimal? Total { get; set; }
    }
}
