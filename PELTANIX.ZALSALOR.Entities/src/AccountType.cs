/*
 * Data contract wrapper over AccountTypeMain that adds no members; its parameterless constructor
 * does nothing.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AccountType", Namespace = "http://www.ecssi.org")]

    public class AccountType : AccountTypeMain
    {
        public AccountType()
        {
        }
    }
}
