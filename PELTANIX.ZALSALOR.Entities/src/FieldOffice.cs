/*
 * Field office entity that adds three serialized members to its Main base: an address collection,
 * a contacts collection and one AddressContact exposed as Communication.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "FieldOffice", Namespace = "http://www.calvidex.org")]
    public class FieldOffice : FieldOfficeMain
    {
        [DataMember]
        public Addresses Addresses { get; set; }

        [DataMember]
        public ProfileContacts Contacts { get; set; }

        [DataMember]
        public AddressContact Communication { get; set; }
    }
}
