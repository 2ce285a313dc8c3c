/*
 * Adds to the affiliate contract one primary address, a list of contacts and an
 * address-and-contact record.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Affiliate", Namespace = "http://www.contracts.example")]
    public class Affiliate : AffiliateMain
    {
        [DataMember]
        public Address PrimaryAddress { get; set; }
        /// <summary>
        /// Despite its singular name, PrimaryContact holds a list of Contact items.
        /// </summary>
        [DataMember]
        public List<Contact> PrimaryContact { get; set; }


        [DataMember]
        public AddressContact Communication { get; set; }
    }
}
