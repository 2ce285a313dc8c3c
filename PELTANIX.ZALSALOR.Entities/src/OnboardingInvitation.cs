/*
 * Onboarding invitation entity that adds carrier, arrangement, address, field office,
 * configuration, tier, schedule option, advance limit and sub-agent role data to
 * OnboardingInvitationMain. No constructor initializes the lists, so each is null until set.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    [CustomAttribute("Onboarding Invitation", "Onboarding Invitation")]
    public class OnboardingInvitation : OnboardingInvitationMain
    {
        [DataMember]
        public Carriers CarrierList { get; set; }

        [DataMember]
        public Arrangements RAArrangementList { get; set; }

        /// <summary>
        /// RAAddresses and RAAddress are separate members of the same Address type, and each is
        /// serialized on its own.
        /// </summary>
        [DataMember]
        public Address RAAddresses { get; set; }

        [DataMember]
        public FieldOffice FieldOfficeID { get; set; }

        [DataMember]
        public Address RAAddress { get; set; }

        [DataMember]
        public InvitationConfiguration Configuration { get; set; }

        [DataMember]
        public List<Tier> TierList { get; set; }

        [DataMember]
        public List<ScheduleOption> OptionList { get; set; }

        [DataMember]
        public List<AdvanceAnnualizationLimit> AdvanceList { get; set; }

        [DataMember]
        public List<InvitationSubAgentRole> SubRoles { get; set; }

    }
}
