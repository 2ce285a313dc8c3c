/*
 * Declares empty serializable data contracts for each entity's additional information, all in the
 * namespace held by DataContractNamespace.ZALSALOR. No attribute sets a Name, so each contract's
 * name is its class name, and a serialized message must match that name together with the
 * namespace. With no DataMember, DataContractSerializer writes each type as an empty element and
 * reads nothing into it. None implements IExtensibleDataObject, so members sent by another party
 * are dropped when the object is read and written back. None derives from BaseEntity, unlike the
 * *Main bases, so none can be passed where a BaseEntity is expected.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Custom.Entities
{
    // Additional information of the entities: each travels as a property of its entity and has no
    // members of its own here.

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AdjustmentVoucherAdditionalInfo
    {
    }

    /// <summary>
    /// Renaming any class here, for example AdvanceScheduleAdditionalInfo, also renames its data
    /// contract, so data serialized under the old name no longer matches this type.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AdvanceScheduleAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AdvanceTemplateAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AffiliateAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AffiliateCrossReferenceAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgencyAffiliationAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgentAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgentBackGroundDetailInfoAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgentBusinessUnitAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgentContractAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgentContractVestingAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgentCrossReferenceAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgentOBAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgentOfficeAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgentPayeeAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AgentRequirementAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AlertsDetailsAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AnnouncementsDetailsAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ApplicationInformationAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AppointmentAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AppointmentLOAAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ArrangementAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class BackGroundCheckAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class BeneficiaryAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class BonusEventAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class BonusGroupAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class BonusGroupAgentAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class BonusGroupScheduleAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class BonusScheduleAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class CarrierAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class CarrierDepositAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class CarrierFileScheduleAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class CarrierGroupAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class CarrierGroupCarrierAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class CertificationsAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ChannelAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class CommissionParameterAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class CommissionParameterRuleAdditionalInfo
    {
    }

    /// <summary>
    /// This namespace string equals Constants.SERVICE_NM, but it differs from
    /// FrameConstants.WCF_Entity_NameSpace and Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE, so a
    /// contract that expects either of those namespaces will not match these types.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class CompanyAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class CompanyAppointmentAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class CompanyBusinessUnitAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class CompanyLicenseAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ContractChannelRoleAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ContractNameAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ContractNameCarrierAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ContractNameChannelRoleAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ContractNameProductAuthorityAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ContractNameScheduleAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ContractNameVestingAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ContractNumberAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ContractProductAuthorityAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ContractScheduleAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class DocumentsAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class EmploymentHistoryAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class EnrollmentAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class EnrollmentProductItemAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ErrorsAndOmissionAdditionalInfo
    {
    }

    /// <summary>
    /// DataContractSerializer builds instances without running their constructors, so any setup
    /// added to a constructor here will not happen on deserialization; such setup belongs in an
    /// OnDeserializing method.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class FINRARuleAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class FINRARuleDocumentAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class FieldOfficeAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class FieldOfficeGeographyAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class FieldOfficeTeamAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class GarnishmentAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class InsuredAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class LicenseAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class LicenseLOAAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class MemberSubscriberAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class NBAInsuredAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class OBCertificationAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PPCertificationAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PayDedAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PayDedRecursiveOptionsAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PayeeAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PayeeInterestAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PaymentDeductionAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PayoutandAccountDetailsAdditionalInfo
    {
    }

    /// <summary>
    /// A field added to any of these types is serialized only once it is marked DataMember. Without
    /// IsRequired it stays optional, so a message that lacks it still reads and the field keeps its
    /// default value.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PolicyAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PolicyAgentAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PolicyAgentSplitAgentAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PolicyBillGroupAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PolicyProductItemAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PolicyProductItemDetailAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PremiumInformationAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class PrimaryandSplitAgentsAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ProductAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ProductItemAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ProductStateAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ProductTypeAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class RegulatoryActionAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class RoleAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ScheduleAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ScheduleDocumentAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class ScheduleVersionAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class StateAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class StateAppointmentFeeAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class StateAppointmentRuleAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class StateAppointmentRuleDetailAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class StateCarrierRenewalDateAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class StateLicenseClassAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class StateLicenseRuleAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class StateLicenseRuleDetailAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class StateLineofAuthorityAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class StateNIPRLOAAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class StateNIPRLicenseClassAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class StateServicesHoldAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class SubChannelAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class TemplateSelectionCriteriaAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class TrainingCertificationAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class TrainingDetailAdditionalInfo
    {
    }

    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class TransactionMappingAdditionalInfo
    {
    }

    /// <summary>
    /// DataContractSerializer expects elements in a fixed order: members with no Order come first,
    /// alphabetically, then the rest by Order. Messages for any member added here must follow that
    /// same order.
    /// </summary>
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class VoucherCategoryAdditionalInfo
    {
    }
}
