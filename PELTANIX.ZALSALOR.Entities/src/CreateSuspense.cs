/*
 * Extends the create-suspense contract with a property that holds an ApplySuspensePolicies
 * wrapper.
 */
using System.Runtime.Serialization;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "CreateSuspense", Namespace = "http://www.contracts.example")]
    public class CreateSuspense : CreateSuspenseMain
    {
        public ApplySuspensePolicies ApplySuspensePolicyList { get; set; }
    }
}
