/*
 * Empty commission rollback subclass; with no Name given, its contract name is the class name.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.calvidex.org")]
    public class CommissionRollback : CommissionRollbackMain
    {
        
    }
}
