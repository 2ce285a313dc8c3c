/*
 * Carries a policy invoice header as a WCF data contract: identifiers, billing address, premium
 * breakdown, payment details and status flags. Money fields are nullable decimals. StatementDate,
 * InvoicePeriod and PaymentDueDate are strings and the status flags are ints, so consumers parse
 * or compare those values themselves rather than receiving typed dates or bools.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
     [DataContract(Name  = "PolicyInvoiceMain", Namespace = "http://www.contracts.example")]
    public class PolicyInvoiceMain : BaseEntity
     {
         [DataMember]
         public int PolicyID { get; set; }

         [DataMember]
         public string InvoiceNumber { get; set; }

         /// <summary>
         /// StatementDate is a string, unlike the DateTime? dates in the other contracts, so no
         /// date parsing or checking happens when the message is read.
         /// </summary>
         [DataMember]
         public string StatementDate { get; set; }

         [DataMember]
         public string InvoicePeriod { get; set; }

         [DataMember]
         public string Customer { get; set; }

         [DataMember]
         public string PolicyNumber { get; set; }

         [DataMember]
         public string MasterPolicyNumber { get; set; }

         [DataMember]
         public string BillgroupNumber { get; set; }

         [DataMember]
         public string PremiumMode { get; set; }

         /// <summary>
         /// The premium breakdown fields are independent nullable properties; nothing here derives
         /// TotalPremiumDue or BalanceDue from the others.
         /// </summary>
         [DataMember]
         public decimal? DueandUnpaid { get; set; }

         [DataMember]
         public decimal? CurrentPremium { get; set; }

         [DataMember]
         public decimal? Adjustments { get; set; }

         [DataMember]
         public decimal? AdditionalFees { get; set; }

         [DataMember]
         public decimal? LessPayment { get; set; }

         [DataMember]
         public decimal? TotalPremiumDue { get; set; }

         /// <summary>
         /// PaymentDueDate is also a string, so any ordering or comparison by due date needs
         /// parsing first.
         /// </summary>
         [DataMember]
         public string PaymentDueDate { get; set; }

         [DataMember]
         public decimal? BalanceDue { get; set; }

         [DataMember]
         public int PolicyInvoiceID { get; set; }

         [DataMember]
         public string BillNote { get; set; }

         [DataMember]
         public string BillingAddress1 { get; set; }

         [DataMember]
         public string BillingAddress2 { get; set; }

         [DataMember]
         public string City { get; set; }

         [DataMember]
         public string State { get; set; }

         [DataMember]
         public string Zip { get; set; }

         /// <summary>
         /// PaidAmount is nullable, so an invoice with no payment recorded can carry null rather
         /// than 0.
         /// </summary>
         [DataMember]
         public decimal? PaidAmount { get; set; }

         [DataMember]
         public string AccountName { get; set; }

         [DataMember]
         public string RoutingNumber { get; set; }

         [DataMember]
         public string AccountNumber { get; set; }

         [DataMember]
         public string PaymentType { get; set; }

         /// <summary>
         /// IsFinalized, IsPaid, Is2014Bill and IsCanRebill are ints rather than bools, so each
         /// accepts any integer and reads 0 when absent.
         /// </summary>
         [DataMember]
         public int IsFinalized { get; set; }

         [DataMember]
         public int IsPaid { get; set; }

         /// <summary>
         /// GUID is a string, not System.Guid, so its format is not checked when the message is
         /// deserialized.
         /// </summary>
         [DataMember]
         public string GUID { get; set; }

         [DataMember]
         public int Is2014Bill { get; set; }

         [DataMember]
         public int IsCanRebill { get; set; }
     }
}
