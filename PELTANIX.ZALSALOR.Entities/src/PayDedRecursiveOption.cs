/*
 * Option entity that adds a serialized list of PaymentAndDeductionValue items to
 * PayDedRecursiveOptionMain; the list is null until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PayDedRecursiveOption", Namespace = "http://www.contracts.example")]
    public class PayDedRecursiveOption : PayDedRecursiveOptionMain
    {
        [DataMember]
        public List<PaymentAndDeductionValue> PaymentAndDeductionValueList { get; set; }
    }
}
