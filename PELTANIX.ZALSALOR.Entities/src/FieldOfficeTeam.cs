/*
 * Empty field office team subclass that only fixes its contract name.
 */
using System.Web.Mvc;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "FieldOfficeTeam", Namespace = "http://www.calvidex.org")]
    public class FieldOfficeTeam : FieldOfficeTeamMain
    {
    }
}
