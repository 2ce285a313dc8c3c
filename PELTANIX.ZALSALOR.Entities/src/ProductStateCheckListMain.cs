/*
 * Carries one state product checklist item, a name and an int ISACTIVE flag, and does not derive
 * from BaseEntity.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ProductStateCheckListMain", Namespace = "http://www.contracts.example")]
    public class ProductStateCheckListMain
    {
        [DataMember]
        public string STATEPRODUCTCHECKITEMNAME { get; set; }

        [DataMember]
        public int ISACTIVE { get; set; }
    }
}
