/*
 * Carries one policy accounting entry as a WCF data contract. Policy, carrier, customer, bill
 * group, account, account type and product item are flattened into ID fields paired with their
 * names, numbers or text, rather than nested objects. DueDate, TransactionDate and Amount are
 * nullable, so absent values stay null, while each int ID reads 0 when missing.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
     [DataContract(Name  = "PolicyAccountingMain", Namespace = "http://www.contracts.example")]
    public class PolicyAccountingMain : BaseEntity
     {
         [DataMember]
         public int PolicyID { get; set; }

         [DataMember]
         public string PolicyNumber { get; set; }

         [DataMember]
         public int CarrierID { get; set; }

         [DataMember]
         public string Carrier { get; set; }

         [DataMember]
         public int CustomerID { get; set; }

         [DataMember]
         public string CustomerName { get; set; }

         [DataMember]
         public int BillGroupID { get; set; }

         [DataMember]
         public string BillGroupName { get; set; }

         [DataMember]
         public string BillGroupNumber { get; set; }

         [DataMember]
         public DateTime? DueDate { get; set; }

         /// <summary>
         /// Amount is decimal?, so a zero amount and an absent amount remain distinguishable.
         /// </summary>
         [DataMember]
         public decimal? Amount { get; set; }

         [DataMember]
         public int AccountID { get; set; }

         [DataMember]
         public string AccountNumber { get; set; }

         [DataMember]
         public string AccountType { get; set; }

         [DataMember]
         public string Description { get; set; }

         [DataMember]
         public DateTime? TransactionDate { get; set; }

         /// <summary>
         /// AccountTypeID sits alongside the text AccountType. Both are plain auto-properties, so
         /// nothing here keeps them consistent.
         /// </summary>
         [DataMember]
         public int AccountTypeID { get; set; }

         [DataMember]
         public int PolicyAccountingID { get; set; }

         [DataMember]
         public int ProductItemID { get; set; }

         [DataMember]
         public string ProductItemName { get; set; }
     }
}
