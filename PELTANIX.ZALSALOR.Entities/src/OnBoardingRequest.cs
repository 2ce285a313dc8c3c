/*
 * Onboarding request entity that bundles appointment states, licenses, an address, sub-agent
 * roles, contract names, arrangements, disclosure and document data on top of
 * OnBoardingRequestMain. Some data appears twice, once as a List and once as a collection type,
 * such as AdditionalAppointmentStates and OnboardingLicenses. States likewise appear both as a
 * string and as a list of strings. Nothing in the class keeps each pair in step.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
  [DataContract(Namespace = "http://www.contracts.example")]
  [CustomAttribute("OnBoarding Request", "OnBoarding Request")]
  public class OnBoardingRequest : OnBoardingRequestMain
  {
    #region Properties

    /// <summary>
    /// There is no constructor, so every member here starts null or false.
    /// </summary>
    [DataMember]
    public List<AdditionalAppointmentState> AppointmentStateList { get; set; }

    [DataMember]
    public AdditionalAppointmentStates AdditionalAppointmentStates { get; set; }

    [DataMember]
    public List<OnboardingLicense> LicenseList { get; set; }

    [DataMember]
    public OnboardingLicenses OnboardingLicenses { get; set; }

    [DataMember]
    public Address DemographicAddress { get; set; }

    [DataMember]
    public List<InvitationSubAgentRole> SubRolesList { get; set; }

    [DataMember]
    public ContractNames OnboardingContractNames { get; set; }

    [DataMember]
    public Arrangements RAArrangements { get; set; }

    /// <summary>
    /// StatesList is a single string, unlike SelectedStates, which holds one state per entry.
    /// </summary>
    [DataMember]
    public string StatesList { get; set; }

    #endregion Properties

        #region Additional Properties

    [DataMember]
    public Disclosure Disclosure { get; set; }

    [DataMember]
    public SharePointDocuments SharePointDocuments { get; set; }

    [DataMember]
    public bool IsDocumentsAttach { get; set; }

    [DataMember]
    public bool IsGetAvailableAppointments { get; set; }

    [DataMember]
    public List<string> SelectedStates { get; set; }

    [DataMember]
    public bool IsEandODetailsExist { get; set; }

    [DataMember]
    public string RAName { get; set; }

    [DataMember]
    public bool IsEandOProvidedByRA { get; set; }

    #endregion
  }
}
