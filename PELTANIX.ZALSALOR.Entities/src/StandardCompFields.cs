/*
 * Declares five invoice-detail contracts, each keyed by PolicyInvoiceID: Cobra charges per
 * subscriber, coverage adjustments, and premium totals by product type for employees, Cobra and
 * adjustments. They are plain data holders with no logic. Amounts are nullable decimals, while
 * dates such as ExpirationDate and DueDate travel as strings, so parsing and formatting happen
 * outside these classes. Contract names match the class names, not the file name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// SubscriberID here is a string, unlike the int SubscriberID on PolicySubScriberOrMemberMain,
    /// so values passed between the two need conversion.
    /// </summary>
    [DataContract(Name = "ChargesByCobraMain", Namespace = "http://www.calvidex.org")]
    public class ChargesByCobraMain : BaseEntity
    {
        [DataMember]
        public int PolicyInvoiceID { get; set; }
        [DataMember]
        public string SubscriberName { get; set; }
        [DataMember]
        public string SubscriberID { get; set; }
        [DataMember]
        public string SubscriberSSN { get; set; }
        [DataMember]
        public string CompanyTermination { get; set; }
        [DataMember]
        public string ExpirationDate { get; set; }
        [DataMember]
        public string MedicalType { get; set; }
        [DataMember]
        public string MedicalVolume { get; set; }
        [DataMember]
        public Nullable<decimal> MedicalPremium { get; set; }
        [DataMember]
        public string LifeVolume { get; set; }
        [DataMember]
        public Nullable<decimal> LifePremium { get; set; }
        [DataMember]
        public string DentalType { get; set; }
        [DataMember]
        public string DentalVolume { get; set; }
        [DataMember]
        public Nullable<decimal> DentalPremium { get; set; }
        /// <summary>
        /// Total is carried as supplied; nothing here sums MedicalPremium, LifePremium and
        /// DentalPremium, so it can differ from their sum.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Total { get; set; }
        [DataMember]
        public string Tier { get; set; }
        [DataMember]
        public string Product { get; set; }

    }

    /// <summary>
    /// Shares the premium members of ChargesByCobraMain but keeps only a DueDate string in place of
    /// the termination, expiration, type and volume fields.
    /// </summary>
    [DataContract(Name = "CoverageAdjustmentsMain", Namespace = "http://www.calvidex.org")]
    public class CoverageAdjustmentsMain : BaseEntity
    {
        [DataMember]
        public int PolicyInvoiceID { get; set; }
        [DataMember]
        public string SubscriberName { get; set; }
        [DataMember]
        public string SubscriberID { get; set; }
        [DataMember]
        public string DueDate { get; set; }
        [DataMember]
        public Nullable<decimal> MedicalPremium { get; set; }
        [DataMember]
        public Nullable<decimal> LifePremium { get; set; }
        [DataMember]
        public Nullable<decimal> DentalPremium { get; set; }
        [DataMember]
        public Nullable<decimal> Total { get; set; }
        [DataMember]
        public string Product { get; set; }
        [DataMember]
        public string Tier { get; set; }
    }

    [DataContract(Name = "EmployeeProductTypesMain", Namespace = "http://www.calvidex.org")]
    public class EmployeeProductTypesMain : BaseEntity
    {
        [DataMember]
        public int PolicyInvoiceID { get; set; }
        [DataMember]
        public string ProductType { get; set; }
        [DataMember]
        public Nullable<decimal> PremiumAmount { get; set; }
    }

    /// <summary>
    /// Adds TotalPremiumAmount to the EmployeeProductTypesMain shape; nothing here computes it from
    /// PremiumAmount.
    /// </summary>
    [DataContract(Name = "EmployeeProductTypesCobraMain", Namespace = "http://www.calvidex.org")]
    public class EmployeeProductTypesCobraMain : BaseEntity
    {
        [DataMember]
        public int PolicyInvoiceID { get; set; }
        [DataMember]
        public string ProductType { get; set; }
        [DataMember]
        public Nullable<decimal> PremiumAmount { get; set; }
        [DataMember]
        public Nullable<decimal> TotalPremiumAmount { get; set; }
    }

    /// <summary>
    /// Has the same members as EmployeeProductTypesCobraMain under its own contract name, so the
    /// serializer treats the two as unrelated types.
    /// </summary>
    [DataContract(Name = "CoverageAdjustmentsProductTypesMain", Namespace = "http://www.calvidex.org")]
    public class CoverageAdjustmentsProductTypesMain : BaseEntity
    {
        [DataMember]
        public int PolicyInvoiceID { get; set; }
        [DataMember]
        public string ProductType { get; set; }
        [DataMember]
        public Nullable<decimal> PremiumAmount { get; set; }
        [DataMember]
        public Nullable<decimal> TotalPremiumAmount { get; set; }
    }

}
