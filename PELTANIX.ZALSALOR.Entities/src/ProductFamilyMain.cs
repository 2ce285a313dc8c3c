/*
 * Extends the product family with an IsActive flag, which reads false unless set.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example")]
    public class ProductFamilyMain : ProductFamilyBase
    {
        [DataMember]
        public bool IsActive { get; set; }
    }
}
