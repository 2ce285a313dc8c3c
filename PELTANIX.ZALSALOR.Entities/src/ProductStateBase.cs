/*
 * Ties a state string to a product and company under its own id; the product is a full ProductBase
 * object, so its type, carrier and company serialize nested inside it.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ProductStateBase", Namespace = "http://www.entities.example")]
    public class ProductStateBase : BaseEntity
    {
        [DataMember]
        public ProductBase Product { get; set; }
        [DataMember]
        public int ProductStateID { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public CompanyBase Company { get; set; }
        //Initializing the object
        public ProductStateBase()
        {

        }
    }
}
