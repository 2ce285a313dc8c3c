using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Base.Entities;
using PELTANIX.ZALSALOR.Common.Entities;
namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// State class represents the StateView
    /// </summary>
    [DataContract(Name = "State", Namespace = "http://www.contracts.example")]
    public class State: StateMain
    {
        /// <summary>
        /// The state's address travels nested inside the State contract. It is not a required
        /// member, so it is null whenever the sender omits it.
        /// </summary>
        [DataMember]
        public AddressContact StateAddress { get; set; }
        /// <summary>
        /// This holds a single renewal date record, unlike StateAppointmentRuleDetail, which
        /// carries a list of them. The property has the same name as its type, and that name is
        /// also the serialized element name.
        /// </summary>
        [DataMember]
        public StateCarrierRenewalDate StateCarrierRenewalDate { get; set; }
        /// <summary>
        /// The member name keeps the spelling "Certication" as written. It is the wire element
        /// name, so correcting it would break existing clients.
        /// </summary>
        [DataMember]
        public List<StateCerticationExchange> StateCerticationExchangeList { get; set; }
    }

    /// <summary>
    /// StateLicenseClass class represents the StateLicenseClassView
    /// </summary>
    [DataContract(Name = "StateLicenseClass", Namespace = "http://www.contracts.example")]
    public class StateLicenseClass: StateLicenseClassMain
    {
        /// <summary>
        /// Lines of authority are nested under their license class, so a license class and its
        /// lines are sent in one message. The list is null when the sender omits it.
        /// </summary>
        [DataMember]
        public List<StateLineofAuthority> StateLineofAuthorityList { get; set; }
    }

    /// <summary>
    /// StateNIPRLicenseClass class represents the StateNIPRLicenseClass
    /// </summary>
    [DataContract(Name = "StateNIPRLicenseClass", Namespace = "http://www.contracts.example")]
    public class StateNIPRLicenseClass : StateNIPRLicenseClassMain
    {
    }
    /// <summary>
    /// StateCarrierRenewalDate class represents the StateCarrierRenewalDateView
    /// </summary>
    [DataContract(Name = "StateCarrierRenewalDate", Namespace = "http://www.contracts.example")]
    public class StateCarrierRenewalDate : StateCarrierRenewalDateMain
    {
    }

    /// <summary>
    /// StateNIPRLOA class represents the StateNIPRLOAView
    /// </summary>
    [DataContract(Name = "StateNIPRLOA", Namespace = "http://www.contracts.example")]
    public class StateNIPRLOA: StateNIPRLOAMain
    {
    }

    /// <summary>
    /// StateLineofAuthority class represents the StateLineofAuthorityView
    /// </summary>
    [DataContract(Name = "StateLineofAuthority", Namespace = "http://www.contracts.example")]
    public class StateLineofAuthority: StateLineofAuthorityMain
    {
    }
    /// <summary>
    /// States class representing a list of State
    /// </summary>
    [DataContract(Name = "States", Namespace = "http://www.contracts.example")]
    public class States: BaseEntity
    {
        /// <summary>
        /// Gets or sets the State information.
        /// </summary>
        /// <value>
        /// The list of State.
        /// </value>
        [DataMember]
        public List<State> StateList { get; set; }
    }
    /// <summary>
    /// StateFeeDetail class represents the StateFeeDetailView
    /// </summary>
    [DataContract(Name = "StateFeeDetail", Namespace = "http://www.contracts.example")]
    public class StateFeeDetail: StateFeeDetailMain
    {
        /// <summary>
        /// A fee detail carries at most one appointment rule, as a single object. This is separate
        /// from the fee list that StateAppointmentRule itself holds.
        /// </summary>
        [DataMember]
        public StateAppointmentRule StateAppointmentRule { get; set; }
        /// <summary>
        /// This single appointment fee sits beside the rule above. Either can be null
        /// independently, because neither member is required.
        /// </summary>
        [DataMember]
        public StateAppointmentFee StateAppointmentFee { get; set; }
    }

    /// <summary>
    /// StateFeeDetails class representing a list of State Fee Detail
    /// </summary>
    [DataContract(Name = "StateFeeDetails", Namespace = "http://www.contracts.example")]
    public class StateFeeDetails: BaseEntity
    {
        /// <summary>
        /// Gets or sets the State Fee Detail information.
        /// </summary>
        /// <value>
        /// The list of State Fee Detail.
        /// </value>
        [DataMember]
        public List<StateFeeDetail> StateFeeDetailList { get; set; }
    }
    /// <summary>
    /// StateAppointmentRule class represents the StateAppointmentRuleView
    /// </summary>
    [DataContract(Name = "StateAppointmentRule", Namespace = "http://www.contracts.example")]
    public class StateAppointmentRule: StateAppointmentRuleMain
    {
        /// <summary>
        /// The rule owns a list of its fees. Readers should handle a null list as well as an empty
        /// one.
        /// </summary>
        [DataMember]
        public List<StateAppointmentFee> StateAppointmentFeeList { get; set; }
    }

    /// <summary>
    /// StateAppointmentFee class represents the StateAppointmentFeeView
    /// </summary>
    [DataContract(Name = "StateAppointmentFee", Namespace = "http://www.contracts.example")]
    public class StateAppointmentFee: StateAppointmentFeeMain
    {
    }
    /// <summary>
    /// StateAppointmentRuleDetail class represents the StateAppointmentRuleDetailView
    /// </summary>
    [DataContract(Name = "StateAppointmentRuleDetail", Namespace = "http://www.contracts.example")]
    public class StateAppointmentRuleDetail: StateAppointmentRuleDetailMain
    {
        /// <summary>
        /// Renewal dates are sent as a list here, while State holds a single
        /// StateCarrierRenewalDate.
        /// </summary>
        [DataMember]
        public List<StateCarrierRenewalDate> StateCarrierRenewalDateList { get; set; }
    }

    /// <summary>
    /// StateLicenseFee class represents the StateLicenseFee
    /// </summary>
    [DataContract(Name = "StateLicenseFee", Namespace = "http://www.contracts.example")]
    public class StateLicenseFee: StateLicenseFeeMain
    {
    }
    /// <summary>
    /// StateLicenseRule class represents the StateLicenseRuleView
    /// </summary>
    [DataContract(Name = "StateLicenseRule", Namespace = "http://www.contracts.example")]
    public class StateLicenseRule: StateLicenseRuleMain
    {
        /// <summary>
        /// The license rule owns a list of its license fees. The list is null when the sender omits
        /// it.
        /// </summary>
        [DataMember]
        public List<StateLicenseFee> StateLicenseFeeList { get; set; }
    }

    /// <summary>
    /// StateLicenseRuleDetail class represents the StateLicenseRuleDetailView
    /// </summary>
    [DataContract(Name = "StateLicenseRuleDetail", Namespace = "http://www.contracts.example")]
    public class StateLicenseRuleDetail : StateLicenseRuleDetailMain
    {
    }
    /// <summary>
    /// StateProductClassLOA class represents the StateProductClassLOAView
    /// </summary>
    [DataContract(Name = "StateProductClassLOA", Namespace = "http://www.contracts.example")]
    public class StateProductClassLOA: StateProductClassLOAMain
    {

    }
    /// <summary>
    /// StateProductClassLOAs class representing a list of State Product Class LOA
    /// </summary>
    [DataContract(Name = "StateProductClassLOAs", Namespace = "http://www.contracts.example")]
    public class StateProductClassLOAs: StateBase
    {
        /// <summary>
        /// Gets or sets the State Product Class LOA information.
        /// </summary>
        /// <value>
        /// The list of State Product Class LOA.
        /// </value>
        [DataMember]
        public List<StateProductClassLOA> StateProductClassLOAList { get; set; }
    }

    /// <summary>
    /// TrainingCertification class represents the TrainingCertificationView
    /// </summary>
    [DataContract(Name = "TrainingCertification", Namespace = "http://www.contracts.example")]
    public class TrainingCertification: TrainingCertificationMain
    {
        /// <summary>
        /// Certification rules are nested under their certification. The same rule type also
        /// travels on its own through the TrainingCertificationRules wrapper.
        /// </summary>
        [DataMember]
        public List<TrainingCertificationRule> TrainingCertificationRuleList { get; set; }
    }
    /// <summary>
    /// TrainingCertificationRule class represents the TrainingCertificationRuleView
    /// </summary>
    [DataContract(Name = "TrainingCertificationRule", Namespace = "http://www.contracts.example")]
    public class TrainingCertificationRule: TrainingCertificationRuleMain
    {
    }

    /// <summary>
    /// TrainingCertificationRules class representing a list of Training Certification Rule
    /// </summary>
    [DataContract(Name = "TrainingCertificationRules", Namespace = "http://www.contracts.example")]
    public class TrainingCertificationRules: BaseEntity
    {
        /// <summary>
        /// Gets or sets the Training Certification Rule information.
        /// </summary>
        /// <value>
        /// The list of Training Certification Rule.
        /// </value>
        [DataMember]
        public List<TrainingCertificationRule> TrainingCertificationRuleList { get; set; }
    }
    /// <summary>
    /// TrainingCertificationDetail class represents the TrainingCertificationDetailView
    /// </summary>
    [DataContract(Name = "TrainingCertificationDetail", Namespace = "http://www.contracts.example")]
    public class TrainingCertificationDetail: TrainingCertificationDetailMain
    {
    }
    /// <summary>
    /// StateCarrierNAICMapping class represents the StateCarrierNAICMappingView
    /// </summary>
    [DataContract(Name = "StateCarrierNAICMapping", Namespace = "http://www.contracts.example")]
    public class StateCarrierNAICMapping : StateCarrierNAICMappingMain
    {
    }

    /// <summary>
    /// StateCarrierNAICMappings class representing a list of StateCarrierNAICMapping
    /// </summary>
    [DataContract(Name = "StateCarrierNAICMappings", Namespace = "http://www.contracts.example")]
    public class StateCarrierNAICMappings : StateBase
    {
        /// <summary>
        /// Gets or sets the StateCarrierNAICMapping information.
        /// </summary>
        /// <value>
        /// The list of StateCarrierNAICMapping.
        /// </value>
        [DataMember]
        public List<StateCarrierNAICMapping> StateCarrierNAICMappingList { get; set; }
    }

    /// <summary>
    /// StateNIPRTerminationMapping class represents the StateNIPRTerminationMappingView
    /// </summary>
    [DataContract(Name = "StateNIPRTerminationMapping", Namespace = "http://www.contracts.example")]
    public class StateNIPRTerminationMapping : StateNIPRTerminationMappingMain
    {
    }

    /// <summary>
    /// StateNIPRTerminationMappings class representing a list of StateNIPRTerminationMapping
    /// </summary>
    [DataContract(Name = "StateNIPRTerminationMappings", Namespace = "http://www.contracts.example")]
    public class StateNIPRTerminationMappings : StateBase
    {
        /// <summary>
        /// Gets or sets the StateNIPRTerminationMapping information.
        /// </summary>
        /// <value>
        /// The list of StateNIPRTerminationMapping.
        /// </value>
        [DataMember]
        public List<StateNIPRTerminationMapping> StateNIPRTerminationMappingList { get; set; }
    }
    /// <summary>
    /// TrainingAddlRule class represents the TrainingAddlRuleView
    /// </summary>
    [DataContract(Name = "TrainingAddlRule", Namespace = "http://www.contracts.example")]
    public class TrainingAddlRule : TrainingAddlRuleMain
    {
    }

    /// <summary>
    /// TrainingRenewalRule class represents the TrainingRenewalRuleView
    /// </summary>
    [DataContract(Name = "TrainingRenewalRule", Namespace = "http://www.contracts.example")]
    public class TrainingRenewalRule : TrainingRenewalRuleMain
    {
        /// <summary>
        /// A renewal rule carries at most one additional rule object. It is null when none is sent.
        /// </summary>
        [DataMember]
        public TrainingAddlRule TrainingAddlRuleInfo { get; set; }
    }
    /// <summary>
    /// FINRARule class represents the FINRARuleView
    /// </summary>
    [DataContract(Name = "FINRARule", Namespace = "http://www.contracts.example")]
    public class FINRARule : FINRARuleMain
    {
        /// <summary>
        /// The wire element name is FINRAFeeList, not the type name. Renaming the property changes
        /// the contract.
        /// </summary>
        [DataMember]
        public List<FINRARuleFee> FINRAFeeList { get; set; }
        /// <summary>
        /// Exam fees are kept in a separate list from the general fees above. Each list can be null
        /// independently of the other.
        /// </summary>
        [DataMember]
        public List<FINRARuleExamFee> FINRARuleExamFeeList { get; set; }
    }
    /// <summary>
    /// FINRARuleFee class represents the FINRARuleFeeView
    /// </summary>
    [DataContract(Name = "FINRARuleFee", Namespace = "http://www.contracts.example")]
    public class FINRARuleFee : FINRARuleFeeMain
    {
    }
    /// <summary>
    /// FINRARuleExamFee class represents the FINRARuleExamFeeView
    /// </summary>
    [DataContract(Name = "FINRARuleExamFee", Namespace = "http://www.contracts.example")]
    public class FINRARuleExamFee : FINRARuleExamFeeMain
    {
    }
    /// <summary>
    /// FINRARuleAddlDoc class represents the FINRARuleAddlDoc
    /// </summary>
    [DataContract(Name = "FINRARuleAddlDoc", Namespace = "http://www.contracts.example")]
    public class FINRARuleAddlDoc : FINRARuleAddlDocMain
    {
    }
    /// <summary>
    /// StateCerticationExchange class represents the StateCerticationExchange
    /// </summary>
    [DataContract(Name = "StateCerticationExchange", Namespace = "http://www.contracts.example")]
    public class StateCerticationExchange : StateCerticationExchangeMain
    {

    }
    /// <summary>
    /// StateAppointmentDateRules class represents the StateAppointmentDateRulesView
    /// </summary>
    [DataContract(Name = "StateAppointmentDateRules", Namespace = "http://www.contracts.example")]
    public class StateAppointmentDateRules: StateAppointmentDateRulesMain
    {
        /// <summary>
        /// The property name differs from the type name, and the property name is what gets
        /// serialized.
        /// </summary>
        [DataMember]
        public List<StateAppointmentDateRuleListing> StateAppointmentDateRuleList { get; set; }
        /// <summary>
        /// The notify rule ID is typed as a string here, so no numeric format is enforced during
        /// serialization.
        /// </summary>
        [DataMember]
        public string StateAppointmentNotifyRuleID { get; set; }
    }

    /// <summary>
    /// StateAppointmentDateRuleListing class represents the StateAppointmentDateRuleListingView
    /// </summary>
    [DataContract(Name = "StateAppointmentDateRuleListing", Namespace = "http://www.contracts.example")]
    public class StateAppointmentDateRuleListing : StateAppointmentDateRuleListingMain
    {
    }

    /// <summary>
    /// StateServiceHold class represents the StateServiceHoldView
    /// </summary>
    [DataContract(Name = "StateServiceHold", Namespace = "http://www.contracts.example")]
    public class StateServiceHold : StateServiceHoldMain
    {
    }
}
