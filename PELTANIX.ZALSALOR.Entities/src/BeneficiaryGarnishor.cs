/*
 * Adds a source payee and a target payee to the garnishor record for data-contract serialization.
 */
using PELTANIX.ZALSALOR.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The contract name defaults to the class name.
    /// </summary>
    [DataContract(Namespace = Constants.SERVICE_NS)]
    public class BeneficiaryGarnishor : BeneficiaryGarnishorMain
    {
        [DataMember]
        public PayeeBase FromPayee { get; set; }
        [DataMember]
        public PayeeBase ToPayee { get; set; }
    }
}
