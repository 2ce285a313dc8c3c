/*
 * Empty external audit log subclass that only fixes the contract name ExternalAuditLog.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ExternalAuditLog", Namespace = "http://www.calvidex.org")]
    public class ExternalAuditLog : ExternalAuditLogMain
    {
        
    }
}
