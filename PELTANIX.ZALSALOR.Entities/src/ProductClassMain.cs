/*
 * Adds an IsActive flag to the product class; an unset flag serializes as false.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example")]
    public class ProductClassMain : ProductClassBase
    {
        [DataMember]
        public bool IsActive { get; set; }

    }

}
