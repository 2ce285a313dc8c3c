/*
 * Empty subclass published under the contract name FieldOfficeBase rather than its class name.
 */
using System.Web.Mvc;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "FieldOfficeBase", Namespace = "http://www.calvidex.org")]
    public class ReplaceTeamMember : ReplaceTeamMemberMain
    {
        
    }
}
