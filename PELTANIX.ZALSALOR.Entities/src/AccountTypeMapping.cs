/*
 * Exposes AccountTypeMppingMain under the AccountTypeMapping contract name, without adding members
 * or any initialization logic.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AccountTypeMapping", Namespace = "http://www.ecssi.org")]
    public class AccountTypeMapping : AccountTypeMppingMain
    {
        public AccountTypeMapping()
        {
        }
    }
}
