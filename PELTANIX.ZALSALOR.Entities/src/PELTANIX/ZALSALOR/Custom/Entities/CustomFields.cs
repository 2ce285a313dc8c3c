/*
 * Declares empty data contracts for the entities' custom, dynamic and duplicate-check fields,
 * using the same namespace and the same naming rule as the additional-information types: the
 * contract name is the class name, no member is serialized, and none derives from BaseEntity.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Custom.Entities
{
    // Custom, dynamic and duplicate-check fields and details of the entities: each travels as a
    // property or list element of its entity and has no members of its own here.

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgencyDuplicateFields
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgentCustomFields
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgentDemographics
    {
    }

    /// <summary>
    /// Despite its name this is a plain class, not a collection: it has no CollectionDataContract
    /// and implements no IEnumerable, so it serializes as an empty element rather than as a list.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgentDuplicateChildList
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgentDuplicateFields
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ArrangementsSplitAgentInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class BOBCodeDynamicFields
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class BTConfigurationFieldInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class BackGroundCheckDynamicFields
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class CTConfigurationFieldInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ConfigurationFieldInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class CorpDemographics
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class CycleDefinitionInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class DeductionDetails
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class DefineCapDetails
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ErrorsOmissionsAdditionalFields
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class FCRAAdditionalInformation
    {
    }

    /// <summary>
    /// The contract name is the class name exactly as spelled, so even a one-letter rename changes
    /// the name that serialized data must carry.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class FieldOfficeAditionalFields
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class GenericRequestFields
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class LicenseDetailsDynamicFields
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class OnboardingLicenseAdditionalFields
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PayeeInterestDetails
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PaymentPreferenceDetails
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PolicyCustomFields
    {
    }

    /// <summary>
    /// PolicyUdfield, SubscriberUdfield and SubscriberDependentUdfield are unrelated to Common's
    /// UDField. None of them derives from it and their contract names differ, so a UDField can't
    /// stand in for them.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PolicyUdfield
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ProductTypeItemAdditionalFields
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ProductTypeParametersAdditionalFields
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class QTConfigurationFieldInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class StateAppointmentRuleDynamicFields
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class StateAppointmentRuleSettingsDynamicFields
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class StateLicenseRuleDynamicFields
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class SubscriberDependentUdfield
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class SubscriberUdfield
    {
    }
}
