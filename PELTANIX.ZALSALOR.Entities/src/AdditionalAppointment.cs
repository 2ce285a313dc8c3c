/*
 * Extends the additional-appointment base with the related records for one appointment: licenses,
 * states, contract names, a demographic address, sub-roles, arrangements and PDB response status.
 * Nothing here initializes them, so each stays null until a caller sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AdditionalAppointment", Namespace = "http://www.ecssi.org")]
    [Custom("AdditionalAppointment", "AdditionalAppointment")]
    public class AdditionalAppointment : AdditionalAppointmentMain
    {
        public AdditionalAppointment() { }

        [DataMember]
        public OnboardingLicenses OnboardingLicenses { get; set; }

        [DataMember]
        public AdditionalAppointmentStates AdditionalAppointmentStates { get; set; }

        /// <summary>
        /// Serialized under the member name OnboardingContractNames, which differs from its
        /// ContractNames type name.
        /// </summary>
        [DataMember]
        public ContractNames OnboardingContractNames { get; set; }

        [DataMember]
        public Address DemographicAddress { get; set; }

        [DataMember]
        public List<InvitationSubAgentRole> SubRolesList { get; set; }

        [DataMember]
        public Arrangements RAArrangements { get; set; }

        [DataMember]
        public PDBResponses PDBResponseStatus { get; set; }
    }
}
