/*
 * Extends the bill group with the owning customer and account details: routing number, account
 * number, account name and a separate EncryptAccountNumber string. Both account number fields are
 * plain strings set independently.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
     [DataContract(Name = "CustomerBillGroupMain", Namespace = "http://www.contracts.example")]
    public class CustomerBillGroupMain : BillGroupBase
    {
         [DataMember]
         public int CustomerID { get; set; }

         [DataMember]
         public string RoutingNumber { get; set; }

         [DataMember]
         public string AccountNumber { get; set; }

         [DataMember]
         public string AccountName { get; set; }

         [DataMember]
         public string EncryptAccountNumber { get; set; }
    }
}
