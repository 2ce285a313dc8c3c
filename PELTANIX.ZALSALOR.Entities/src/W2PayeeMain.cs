/*
 * Data contract recording whether an embedded payee is a W2 payee, with its own ID and an optional
 * start and end date. Because the dates are DateTime?, either end can stay unset and nothing
 * orders them.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "W2PayeeMain", Namespace = "http://schemas.example")]
    public class W2PayeeMain : BaseEntity
    {   
        [DataMember]
        public int W2PayeeID { get; set; }

        [DataMember]   
        public PayeeBase Payee {get;set; }

        [DataMember]   
        public bool IsW2Payee {get;set; }

        [DataMember]   
        public DateTime? StartDate {get;set; }

        [DataMember]   
        public DateTime? EndDate {get;set; }
    }
}
