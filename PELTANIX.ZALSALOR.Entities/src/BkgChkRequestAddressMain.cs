/*
 * Stores one address and phone entry for a background-check request, linked back to it through
 * BackGroundCheckRequestID; the phone type is kept as both an ID and its text.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class BkgChkRequestAddressMain : BaseEntity
    {
        [DataMember]
        public int BkgChkReqAddressID { get; set; }

        /// <summary>
        /// Links this address to its BackGroundCheckRequestMain; nothing here stops several address
        /// rows from sharing one request ID.
        /// </summary>
        [DataMember]
        public int BackGroundCheckRequestID { get; set; }
        [DataMember]
        public string AddressLine1 { get; set; }
        [DataMember]
        public string AddressLine2 { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public string ZipCode { get; set; }
        [DataMember]
        public string Country { get; set; }
        [DataMember]
        public int PhoneTypeID { get; set; }
        [DataMember]
        public string PhoneType { get; set; }
        [DataMember]
        public string Phonenumber { get; set; }
    }
}
