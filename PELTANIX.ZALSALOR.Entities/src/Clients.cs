using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{   /// <summary>
    /// Client class object.
    /// </summary>
    [Custom("CustomerList", "CustomerList")]
    public class Clients : ClientsMain
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Clients()
           
        {
            // This is created up front so code can set address fields without a null check, though
            // a deserialized message can still leave it null.
            addressContact = new AddressContact();
            }

        /// <summary>
        /// Indicates a group of contact and address entities
        /// </summary>
        [DataMember]
        public AddressContact addressContact { get; set; }
    }
}
