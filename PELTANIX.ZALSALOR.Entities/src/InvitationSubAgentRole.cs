/*
 * Invitation sub-agent role extended with two serialized lists, Tier items as SubRoleTierList and
 * ScheduleOption items as SubRoleOptionList, both null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.calvidex.org")]
    [Custom("InvitationSubAgentRole", "InvitationSubAgentRole")]
    public class InvitationSubAgentRole : InvitationSubAgentRoleMain
    {
        [DataMember]
        public List<Tier> SubRoleTierList { get; set; }

        [DataMember]
        public List<ScheduleOption> SubRoleOptionList { get; set; }
    }
}
