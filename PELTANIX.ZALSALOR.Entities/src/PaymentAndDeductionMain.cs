/*
 * Data contract for a payment or deduction entry. A base region holds the ID, description, a debit
 * balance int, an effective date window and a bool Type. The rest of the type adds the target
 * entity, transaction type, amount, frequency, collection amounts, category, priority, carrier,
 * debit and credit account IDs, company, payee and additional info.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PaymentAndDeductionMain", Namespace = "http://schemas.example")]
    public class PaymentAndDeductionMain : BaseEntity
    {
        #region Payment Deduction Base
        [DataMember]
        public int DeductionID { get; set; }

        /// <summary>
        /// AllowHtml lets MVC model binding accept markup in the description without request
        /// validation rejecting it.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string Description { get; set; }

        [DataMember]
        public int DebitBalanceApply { get; set; }

        /// <summary>
        /// Both effective dates are nullable, so either end can be open; nothing here orders them.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> EffectiveFrom { get; set; }

        [DataMember]
        public Nullable<DateTime> EffectiveTo { get; set; }

        [DataMember]
        public bool Type { get; set; }
        #endregion

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        [DataMember]
        public int TransactTypeID { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public int FrequencyID { get; set; }

        [DataMember]
        public bool Exclude1099 { get; set; }

        /// <summary>
        /// Both amounts are decimals defaulting to zero; nothing here keeps AmountCollected at or
        /// below UptoAmount.
        /// </summary>
        [DataMember]
        public decimal UptoAmount { get; set; }

        [DataMember]
        public decimal AmountCollected { get; set; }

        [DataMember]
        public int CategoryID { get; set; }

        [DataMember]
        public int Priority { get; set; }
                
        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// Debit and credit accounts are separate IDs, and nothing here stops them from being
        /// equal.
        /// </summary>
        [DataMember]
        public int DBAccountID { get; set; }

        [DataMember]
        public int CRAccountID { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        [DataMember]
        public PayeeBase Payee { get; set; }

        [DataMember]
        public PaymentDeductionAdditionalInfo PaymentDeductionAdditionalInformation { get; set; }
    }
}
