/*
 * Carries per-employee charge rows for a policy invoice as a WCF data contract, linked by
 * PolicyInvoiceID and EmployeeID. Premiums and totals are nullable decimals, while the types,
 * volumes, Tier and DOB are plain strings that the serializer passes through without
 * interpretation.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
     [DataContract(Name  = "ChargesByEmployeeMain", Namespace = "http://www.contracts.example")]
    public class ChargesByEmployeeMain
         : BaseEntity
     {
         [DataMember]
         public int PolicyInvoiceID { get; set; }

         [DataMember]
         public int EmployeeID { get; set; }

         [DataMember]
         public string SubscriberName { get; set; }

         [DataMember]
         public string SubscriberID { get; set; }

         [DataMember]
         public string Continuation { get; set; }

         /// <summary>
         /// DOB is a string, not a DateTime, so its format is whatever the sender wrote and nothing
         /// checks it on deserialization.
         /// </summary>
         [DataMember]
         public string DOB { get; set; }

         [DataMember]
         public string MedicalType { get; set; }

         /// <summary>
         /// The volume fields are strings while the premiums beside them are decimal?, so any
         /// arithmetic across them needs parsing first.
         /// </summary>
         [DataMember]
         public string MedicalVolume { get; set; }

         [DataMember]
         public decimal? MedicalPremium { get; set; }

         [DataMember]
         public string LifeVolume { get; set; }

         [DataMember]
         public decimal? LifePremium { get; set; }

         [DataMember]
         public string DentalType { get; set; }

         [DataMember]
         public string DentalVolume { get; set; }

         [DataMember]
         public decimal? DentalPremium { get; set; }

         /// <summary>
         /// Total is an independent auto-property; nothing here computes it from the medical, life
         /// and dental premiums.
         /// </summary>
         [DataMember]
         public decimal? Total { get; set; }

         [DataMember]
         public string Product { get; set; }

         [DataMember]
         public decimal? PremiumAmount { get; set; }

         [DataMember]
         public string Tier { get; set; }
    }
}
