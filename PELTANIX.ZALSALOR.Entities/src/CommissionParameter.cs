/*
 * Commission parameter entity that declares no members; its empty constructor leaves every value
 * to CommissionParameterMain.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "CommissionParameter", Namespace = "http://www.ecssi.org")]
    public class CommissionParameter : CommissionParameterMain
    {
        public CommissionParameter()
        {
        }
    }
}
