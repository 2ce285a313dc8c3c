/*
 * Defines the state data contracts and how they nest. StateBase holds a state's ID and names, and
 * StateMain and StateLicenseClassBase both extend it, so license class records carry the state
 * fields inline. The appointment and license rule types instead hold a StateBase in their State
 * property, and each rule detail holds its rule, giving detail to rule to state. None of these
 * types has logic.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// StateBase is both a base class and a property type. A StateMain or StateLicenseClassMain
    /// assigned to a StateBase-typed property serializes only if DataContractSerializer has that
    /// derived type registered as a known type; otherwise serialization throws.
    /// </summary>
    [DataContractAttribute(Name = "StateBase", Namespace = "http://www.contracts.example")]
    public class StateBase : Common.Entities.BaseEntity
    {
        [DataMemberAttribute()]
        public int StateID { get; set; }

        [DataMemberAttribute()]
        public string StateName { get; set; }

        [DataMemberAttribute()]
        public string FullName { get; set; }
    }

    [DataContractAttribute(Name = "StateMain", Namespace = "http://www.contracts.example")]
    public class StateMain : StateBase
    {
        [DataMemberAttribute()]
        public bool AllowBusinessPriorApptApproval { get; set; }

        /// <summary>
        /// BillDueDate and TermDueDate are nullable, so a state with no such date sends nil instead
        /// of DateTime.MinValue.
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? BillDueDate { get; set; }

        [DataMemberAttribute()]
        public bool IssueCorporateLicenses { get; set; }

        [DataMemberAttribute()]
        public string LineOfAuthority { get; set; }

        [DataMemberAttribute()]
        public bool IsContinuedEducationRequired { get; set; }

        /// <summary>
        /// AppointmentRenewalID carries LookUp metadata for the "Appointment Renewal" category.
        /// AppointmentRenewalName sits beside it, but this class does not keep the two in step.
        /// </summary>
        [DataMemberAttribute()]
        [Common.Entities.LookUp(CategoryName = "Appointment Renewal", ShowChildItems = "0", SelectedValueMode = Common.Entities.DisplayType.ID)]
        public int AppointmentRenewalID { get; set; }

        [DataMemberAttribute()]
        public string AppointmentRenewalName { get; set; }

        [DataMemberAttribute()]
        public bool IssueCorporateAppointments { get; set; }

        [DataMemberAttribute()]
        public int FrequencyID { get; set; }

        [DataMemberAttribute()]
        public bool IsAppointmentFiledWithState { get; set; }

        [DataMemberAttribute()]
        public int NoOfDaysBeforeAppointment { get; set; }

        [DataMemberAttribute()]
        public DateTime? TermDueDate { get; set; }

        /// <summary>
        /// StateVerificationTypeIDs is a single string although its name refers to several IDs. Its
        /// format is not set by this class.
        /// </summary>
        [DataMemberAttribute()]
        public string StateVerificationTypeIDs { get; set; }

        /// <summary>
        /// StateAdditionalInformation is a nested object serialized in place. It stays null unless
        /// set, so readers must allow for null.
        /// </summary>
        [DataMemberAttribute()]
        public StateAdditionalInfo StateAdditionalInformation { get; set; }

        [DataMemberAttribute()]
        public bool IsAgencyAppointmentAllowed { get; set; }

        [DataMemberAttribute()]
        public bool IsVerificationRequired { get; set; }

        [DataMemberAttribute()]
        public bool IsPLMAState { get; set; }

        /// <summary>
        /// TriggerRenDaysBeforeTermDUEDT, StateNotificationDays and WaitDaysAfterFirstNotification
        /// are int?, which keeps an unset value (null) apart from an explicit 0 days.
        /// NoOfDaysBeforeAppointment is a plain int and cannot make that distinction.
        /// </summary>
        [DataMemberAttribute()]
        public int? TriggerRenDaysBeforeTermDUEDT { get; set; }

        /// <summary>
        /// IsFeeWaived is a string, unlike the bool flags around it, so it can carry values other
        /// than true or false.
        /// </summary>
        [DataMemberAttribute()]
        public string IsFeeWaived { get; set; }

        [DataMemberAttribute()]
        public int? StateNotificationDays { get; set; }

        [DataMemberAttribute()]
        public int? WaitDaysAfterFirstNotification { get; set; }
    }

    /// <summary>
    /// Inheriting StateBase means every license class record also carries StateID, StateName and
    /// FullName. The serializer writes these before the license class's own members.
    /// </summary>
    [DataContractAttribute(Name = "StateLicenseClassBase", Namespace = "http://www.contracts.example")]
    public class StateLicenseClassBase : StateBase
    {
        [DataMemberAttribute()]
        public int StateLicenseClassID { get; set; }

        [DataMemberAttribute()]
        public int LicenseClassID { get; set; }

        [DataMemberAttribute()]
        public int LicenseTypeID { get; set; }

        [DataMemberAttribute()]
        public string StateLicenseClassCode { get; set; }

        [DataMemberAttribute()]
        public string StateLicenseClassName { get; set; }

        [DataMemberAttribute()]
        public int IsResident { get; set; }

        [DataMemberAttribute()]
        public DateTime? StartDate { get; set; }

        [DataMemberAttribute()]
        public DateTime? EndDate { get; set; }
    }

    [DataContractAttribute(Name = "StateLicenseClassMain", Namespace = "http://www.contracts.example")]
    public class StateLicenseClassMain : StateLicenseClassBase
    {
        [DataMemberAttribute()]
        public bool ApptFiledwithState { get; set; }

        [DataMemberAttribute()]
        public bool DonotSendToState { get; set; }

        [DataMemberAttribute()]
        public StateLicenseClassAdditionalInfo StateLicenseClassAdditionalInformation { get; set; }
    }

    /// <summary>
    /// Rule types compose the state through State instead of inheriting it, so the state appears as
    /// a nested element that may be null.
    /// </summary>
    [DataContractAttribute(Name = "StateAppointmentRuleBase", Namespace = "http://www.contracts.example")]
    public class StateAppointmentRuleBase : Common.Entities.BaseEntity
    {
        [DataMemberAttribute()]
        public int StateAppointmentRuleID { get; set; }

        [DataMemberAttribute()]
        public DateTime? StartDate { get; set; }

        [DataMemberAttribute()]
        public DateTime? EndDate { get; set; }

        [DataMemberAttribute()]
        public StateBase State { get; set; }
    }

    [DataContractAttribute(Name = "StateAppointmentRuleMain", Namespace = "http://www.contracts.example")]
    public class StateAppointmentRuleMain : StateAppointmentRuleBase
    {
        [DataMemberAttribute()]
        public StateAppointmentRuleAdditionalInfo StateAppointmentRuleAdditionalInformation { get; set; }

        [DataMemberAttribute()]
        public StateAppointmentRuleDynamicFields AppointmentRuleDynamicFields { get; set; }
    }

    /// <summary>
    /// A detail points back to its rule, so a serialized detail nests the whole rule and that
    /// rule's State. If several details share one rule object, each copy is written in full unless
    /// the serializer is set to preserve object references.
    /// </summary>
    [DataContractAttribute(Name = "StateAppointmentRuleDetailBase", Namespace = "http://www.contracts.example")]
    public class StateAppointmentRuleDetailBase : Common.Entities.BaseEntity
    {
        [DataMemberAttribute()]
        public int StateAppointmentRuleDetailID { get; set; }

        [DataMemberAttribute()]
        public StateAppointmentRuleBase StateAppointmentRule { get; set; }
    }

    [DataContractAttribute(Name = "StateAppointmentRuleDetailMain", Namespace = "http://www.contracts.example")]
    public class StateAppointmentRuleDetailMain : StateAppointmentRuleDetailBase
    {
        [DataMemberAttribute()]
        public StateAppointmentRuleDetailAdditionalInfo StateAppRuleDetailAdditionalInformation { get; set; }

        [DataMemberAttribute()]
        public StateAppointmentRuleSettingsDynamicFields StateAppointmentRuleSettingsDynamicFields { get; set; }
    }

    /// <summary>
    /// StateLicenseRuleBase mirrors StateAppointmentRuleBase member for member, with
    /// StateLicenseRuleID in place of the appointment rule ID.
    /// </summary>
    [DataContractAttribute(Name = "StateLicenseRuleBase", Namespace = "http://www.contracts.example")]
    public class StateLicenseRuleBase : Common.Entities.BaseEntity
    {
        [DataMemberAttribute()]
        public int StateLicenseRuleID { get; set; }

        [DataMemberAttribute()]
        public DateTime? StartDate { get; set; }

        [DataMemberAttribute()]
        public DateTime? EndDate { get; set; }

        [DataMemberAttribute()]
        public StateBase State { get; set; }
    }

    [DataContractAttribute(Name = "StateLicenseRuleMain", Namespace = "http://www.contracts.example")]
    public class StateLicenseRuleMain : StateLicenseRuleBase
    {
        [DataMemberAttribute()]
        public StateLicenseRuleAdditionalInfo StateLicenseRuleAdditionalInformation { get; set; }

        [DataMemberAttribute()]
        public StateLicenseRuleDynamicFields LicenseRuleDynamicFields { get; set; }
    }

    /// <summary>
    /// StateLicenseRuleDetailBase links a detail ID to its license rule the same way appointment
    /// details link to theirs, so the same nesting and copying behaviour applies.
    /// </summary>
    [DataContractAttribute(Name = "StateLicenseRuleDetailBase", Namespace = "http://www.contracts.example")]
    public class StateLicenseRuleDetailBase : Common.Entities.BaseEntity
    {
        [DataMemberAttribute()]
        public int StateLicenseRuleDetailID { get; set; }

        [DataMemberAttribute()]
        public StateLicenseRuleBase StateLicenseRule { get; set; }
    }
}
