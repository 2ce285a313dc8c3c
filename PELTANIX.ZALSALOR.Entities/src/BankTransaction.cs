/*
 * Extends the bank transaction contract with a Documents wrapper and a list of addresses.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BankTransaction", Namespace = "http://www.contracts.example")]
    public class BankTransaction : BankTransactionMain
    {
        [DataMember]
        public Documents Documents { get; set; }
        [DataMember]
        public List<Address> AddressList { get; set; }
    }
}
