/*
 * Serializable account-transaction mapping entity that adds nothing to its base class except its
 * own contract name.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AccountTransactionMapping", Namespace = "http://www.ecssi.org")]
    public class AccountTransactionMapping : AccountTransactionMappingMain
    {
        public AccountTransactionMapping()
        {
        }
    }

}
