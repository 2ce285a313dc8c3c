namespace PELTANIX.ZALSALOR.Entities
{
    using PELTANIX.ZALSALOR.Common.Entities;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Coverage row for one subscriber. The contract Name is given explicitly, so renaming the
    /// class does not change the serialized type name. Each DataMember has no explicit Name, so it
    /// serializes under its property name, and renaming a property breaks callers on the other
    /// side. The ID fields are non-nullable ints, so an absent ID arrives as 0, not null. Dates and
    /// amounts are nullable, so "not set" stays distinguishable from a real value.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example", Name = "SubscriberCoverageMain")]
    public class SubscriberCoverageMain : BaseEntity
    {

        /// <summary>
        /// Gets or sets the subscriber coverage ID.
        /// </summary>
        /// <value>
        /// The subscriber coverage ID.
        /// </value>
        [DataMember]
        public int SubscriberCoverageID { get; set; }

        /// <summary>
        /// Gets or sets the policy detail item ID.
        /// </summary>
        /// <value>
        /// The policy detail item ID.
        /// </value>
        [DataMember]
        public int PolicyProductItemDetailID { get; set; }

        /// <summary>
        /// Gets or sets the name of the policy item.
        /// </summary>
        /// <value>
        /// The name of the policy item.
        /// </value>
        [DataMember]
        public string PolicyProductItemDetailName { get; set; }

        /// <summary>
        /// Gets or sets the policy number.
        /// </summary>
        /// <value>
        /// The policy number.
        /// </value>
        [DataMember]
        public string PolicyNumber { get; set; }

        /// <summary>
        /// Gets or sets the policy benefit detail ID.
        /// </summary>
        /// <value>
        /// The policy benefit detail ID.
        /// </value>
        [DataMember]
        public int PolicyBenefitDetailID { get; set; }

        /// <summary>
        /// Gets or sets the relationship.
        /// </summary>
        /// <value>
        /// The relationship.
        /// </value>
        [DataMember]
        public string RelationshipText { get; set; }

        /// <summary>
        /// Gets or sets the salary factor.
        /// </summary>
        /// <value>
        /// The salary factor.
        /// </value>
        [DataMember]
        public string SalaryFactor { get; set; }

        /// <summary>
        /// Gets or sets the effective date.
        /// </summary>
        /// <value>
        /// The effective date.
        /// </value>
        [DataMember]
        public DateTime? EffectiveDate { get; set; }

        /// <summary>
        /// Gets or sets the status ID.
        /// </summary>
        /// <value>
        /// The status ID.
        /// </value>
        [DataMember]
        public Int32 StatusID { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets the status date.
        /// </summary>
        /// <value>
        /// The status date.
        /// </value>
        [DataMember]
        public DateTime? StatusDate { get; set; }

        /// <summary>
        /// Gets or sets the status reason ID.
        /// </summary>
        /// <value>
        /// The status reason ID.
        /// </value>
        [DataMember]
        public Int32 StatusReasonID { get; set; }

        /// <summary>
        /// Gets or sets the status reason.
        /// </summary>
        /// <value>
        /// The status reason.
        /// </value>
        [DataMember]
        public string StatusReason { get; set; }

        /// <summary>
        /// Gets or sets the status reason date.
        /// </summary>
        /// <value>
        /// The status reason date.
        /// </value>
        [DataMember]
        public DateTime? StatusReasonDate { get; set; }

        /// <summary>
        /// Gets or sets the paid to date.
        /// </summary>
        /// <value>
        /// The paid to date.
        /// </value>
        [DataMember]
        public DateTime? PaidToDate { get; set; }

        /// <summary>
        /// Gets or sets the billed date.
        /// </summary>
        /// <value>
        /// The billed date.
        /// </value>
        [DataMember]
        public DateTime? BilledDate { get; set; }

        /// <summary>
        /// Gets or sets the premium amount.
        /// </summary>
        /// <value>
        /// The premium amount.
        /// </value>
        [DataMember]
        public decimal? PremiumAmount { get; set; }

        /// <summary>
        /// Gets or sets the applies to ID.
        /// </summary>
        /// <value>
        /// The applies to ID.
        /// </value>
        [DataMember]
        public int AppliesToID { get; set; }

        /// <summary>
        /// Gets or sets the rate type ID.
        /// </summary>
        /// <value>
        /// The rate type ID.
        /// </value>
        [DataMember]
        public int RateTypeID { get; set; }

        /// <summary>
        /// Gets or sets the volume.
        /// </summary>
        /// <value>
        /// The volume.
        /// </value>
        [DataMember]
        public decimal? Volume { get; set; }

        /// <summary>
        /// Gets or sets the premium for.
        /// </summary>
        /// <value>
        /// The premium for.
        /// </value>
        [DataMember]
        public string PremiumFor { get; set; }

        /// <summary>
        /// Gets or sets the billing date.
        /// </summary>
        /// <value>
        /// The billing date.
        /// </value>
        [DataMember]
        public DateTime? BillingDate { get; set; }

        /// <summary>
        /// Gets or sets the billed to date.
        /// </summary>
        /// <value>
        /// The billed to date.
        /// </value>
        [DataMember]
        public DateTime? BilledToDate { get; set; }

        /// <summary>
        /// Gets or sets the change date.
        /// </summary>
        /// <value>
        /// The change date.
        /// </value>
        [DataMember]
        public DateTime? ChangeDate { get; set; }

        /// <summary>
        /// Gets or sets the eligibility date.
        /// </summary>
        /// <value>
        /// The eligibility date.
        /// </value>
        [DataMember]
        public DateTime? EligibilityDate { get; set; }

        /// <summary>
        /// Gets or sets the event change other.
        /// </summary>
        /// <value>
        /// The event change other.
        /// </value>
        [DataMember]
        public string EventChangeOther { get; set; }

        /// <summary>
        /// Gets or sets the life event reason ID.
        /// </summary>
        /// <value>
        /// The life event reason ID.
        /// </value>
        [DataMember]
        public int LifeEventReasonID { get; set; }

        /// <summary>
        /// Gets or sets the event change reason.
        /// </summary>
        /// <value>
        /// The event change reason.
        /// </value>
        [DataMember]
        public int EventChangeReason { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is life event change.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is life event change; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsLifeEventChange { get; set; }

        /// <summary>
        /// Gets or sets the life event change.
        /// </summary>
        /// <value>
        /// The life event change.
        /// </value>
        [DataMember]
        public string LifeEventChange { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is gi only.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is gi only; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsGIOnly { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is late entrant.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is late entrant; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsLateEntrant { get; set; }

        /// <summary>
        /// Gets or sets the late entrant date.
        /// </summary>
        /// <value>
        /// The late entrant date.
        /// </value>
        [DataMember]
        public DateTime? LateEntrantDate { get; set; }

        /// <summary>
        /// Gets or sets the original effective date.
        /// </summary>
        /// <value>
        /// The original effective date.
        /// </value>
        [DataMember]
        public DateTime? OriginalEffectiveDate { get; set; }

        /// <summary>
        /// Gets or sets the signature date.
        /// </summary>
        /// <value>
        /// The signature date.
        /// </value>
        [DataMember]
        public DateTime? SignatureDate { get; set; }

        /// <summary>
        /// Gets or sets the termination date.
        /// </summary>
        /// <value>
        /// The termination date.
        /// </value>
        [DataMember]
        public DateTime? TerminationDate { get; set; }

        /// <summary>
        /// Gets or sets the waiver from date.
        /// </summary>
        /// <value>
        /// The waiver from date.
        /// </value>
        [DataMember]
        public DateTime? WaiverFromDate { get; set; }

        /// <summary>
        /// Gets or sets the waiver to date.
        /// </summary>
        /// <value>
        /// The waiver to date.
        /// </value>
        [DataMember]
        public DateTime? WaiverToDate { get; set; }

        /// <summary>
        /// Gets or sets the life event date.
        /// </summary>
        /// <value>
        /// The life event date.
        /// </value>
        [DataMember]
        public DateTime? LifeEventDate { get; set; }

        /// <summary>
        /// Gets or sets the subscriber.
        /// </summary>
        /// <value>
        /// The subscriber.
        /// </value>
        [DataMember]
        public SubscriberBase Subscriber { get; set; }

        /// <summary>
        /// Gets or sets the persons covered.
        /// </summary>
        /// <value>
        /// The persons covered.
        /// </value>
        [DataMember]
        public string PersonsCovered { get; set; }

        /// <summary>
        /// Gets or sets the policy ID.
        /// </summary>
        /// <value>
        /// The policy ID.
        /// </value>
        [DataMember]
        public int PolicyID { get; set; }

        /// <summary>
        /// Gets or sets the coverage ID.
        /// </summary>
        /// <value>
        /// The coverage ID.
        /// </value>
        [DataMember]
        public int CoverageID { get; set; }

        /// <summary>
        /// Gets or sets the coverage.
        /// </summary>
        /// <value>
        /// The coverage.
        /// </value>
        [DataMember]
        public string Coverage { get; set; }

        /// <summary>
        /// Gets or sets the carrier.
        /// </summary>
        /// <value>
        /// The carrier.
        /// </value>
        [DataMember]
        public Int32 CarrierID { get; set; }

        /// <summary>
        /// Gets or sets the carrier.
        /// </summary>
        /// <value>
        /// The carrier.
        /// </value>
        [DataMember]
        public string Carrier { get; set; }

        /// <summary>
        /// Gets or sets the plan.
        /// </summary>
        /// <value>
        /// The plan.
        /// </value>
        [DataMember]
        public Int32 PlanTypeID { get; set; }

        /// <summary>
        /// Gets or sets the plan.
        /// </summary>
        /// <value>
        /// The plan.
        /// </value>
        [DataMember]
        public string PlanType { get; set; }

        /// <summary>
        /// Gets or sets the plan.
        /// </summary>
        /// <value>
        /// The plan.
        /// </value>
        [DataMember]
        public Int32 PlanID { get; set; }

        /// <summary>
        /// Gets or sets the plan.
        /// </summary>
        /// <value>
        /// The plan.
        /// </value>
        [DataMember]
        public string PlanName { get; set; }

        /// <summary>
        /// Gets or sets the benefit amount.
        /// </summary>
        /// <value>
        /// The benefit amount.
        /// </value>
        [DataMember]
        public decimal? BenefitAmount { get; set; }

        /// <summary>
        /// Gets or sets the policy status.
        /// </summary>
        /// <value>
        /// The policy status.
        /// </value>
        [DataMember]
        public string PolicyStatus { get; set; }

        /// <summary>
        /// Gets or sets the class.
        /// </summary>
        /// <value>
        /// The class.
        /// </value>
        [DataMember]
        public string Class { get; set; }

        /// <summary>
        /// Gets or sets the applies to.
        /// </summary>
        [DataMember]
        public string AppliesTo { get; set; }

        /// <summary>
        /// Gets or sets the openenrollement/Newhire flag
        /// </summary>
        [DataMember]
        public bool IsOpenEnrollment { get; set; }
        /// <summary>
        /// IsNewHire has no summary of its own; the one above covers both it and IsOpenEnrollment.
        /// The two are independent flags. Both default to false, and nothing here stops both from
        /// being true.
        /// </summary>
        [DataMember]
        public bool IsNewHire { get; set; }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SubscriberCoverageMain"/> class.
        /// </summary>
        public SubscriberCoverageMain()
        {

        }

    }
    /// <summary>
    /// Criteria for a subscriber search. PolicyID is a non-nullable int and defaults to 0 when not
    /// supplied. HireDate is nullable, so an unset hire date stays null. Coverages is a single
    /// string rather than a list, so any multi-value format is up to the code that fills and reads
    /// it.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example", Name = "SubscriberSearchCriteriaMain")]
    public class SubscriberSearchCriteriaMain : BaseEntity
    {
        /// <summary>
        /// Gets or sets the policy number.
        /// </summary>
        /// <value>
        /// The policy number.
        /// </value>
        [DataMember]
        public string PolicyNumber { get; set; }

        /// <summary>
        /// Gets or sets the policy ID.
        /// </summary>
        /// <value>
        /// The policy ID.
        /// </value>
        [DataMember]
        public Int32 PolicyID { get; set; }

        /// <summary>
        /// Gets or sets the bill group number.
        /// </summary>
        /// <value>
        /// The bill group number.
        /// </value>
        [DataMember]
        public string BillGroupNumber { get; set; }

        /// <summary>
        /// Gets or sets the first name.
        /// </summary>
        /// <value>
        /// The first name.
        /// </value>
        [DataMember]
        public string FirstName { get; set; }

        /// <summary>
        /// Gets or sets the last name.
        /// </summary>
        /// <value>
        /// The last name.
        /// </value>
        [DataMember]
        public string LastName { get; set; }

        /// <summary>
        /// Gets or sets the hire date.
        /// </summary>
        /// <value>
        /// The hire date.
        /// </value>
        [DataMember]
        public DateTime? HireDate { get; set; }

        /// <summary>
        /// Gets or sets the coverages.
        /// </summary>
        /// <value>
        /// The coverages.
        /// </value>
        [DataMember]
        public string Coverages { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubscriberSearchCriteriaMain"/> class.
        /// </summary>
        public SubscriberSearchCriteriaMain()
        {

        }

    }

    /// <summary>
    /// Criteria for moving subscribers from one bill group to another. Both the current and the new
    /// bill group are carried as a number string and as an int ID, and this type does not keep the
    /// pair in step. IsForAllEmployees and SelectedEmployees sit side by side with no rule here
    /// tying them together. SelectedEmployees is one string, not a list.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example", Name = "SubscriberBillGroupChangeCriteriaMain")]
    public class SubscriberBillGroupChangeCriteriaMain : BaseEntity
    {
        /// <summary>
        /// Gets or sets the policy number.
        /// </summary>
        /// <value>
        /// The policy number.
        /// </value>
        [DataMember]
        public string PolicyNumber { get; set; }

        /// <summary>
        /// Gets or sets the policy ID.
        /// </summary>
        /// <value>
        /// The policy ID.
        /// </value>
        [DataMember]
        public Int32 PolicyID { get; set; }

        /// <summary>
        /// Gets or sets the bill group number.
        /// </summary>
        /// <value>
        /// The bill group number.
        /// </value>
        [DataMember]
        public string BillGroupNumber { get; set; }

        /// <summary>
        /// Gets or sets the bill group ID.
        /// </summary>
        /// <value>
        /// The bill group ID.
        /// </value>
        [DataMember]
        public Int32 BillGroupID { get; set; }

        /// <summary>
        /// Gets or sets the new bill group number.
        /// </summary>
        /// <value>
        /// The new bill group number.
        /// </value>
        [DataMember]
        public string NewBillGroupNumber { get; set; }

        /// <summary>
        /// Gets or sets the new bill group ID.
        /// </summary>
        /// <value>
        /// The new bill group ID.
        /// </value>
        [DataMember]
        public Int32 NewBillGroupID { get; set; }

        /// <summary>
        /// Gets or sets the customer ID.
        /// </summary>
        /// <value>
        /// The customer ID.
        /// </value>
        [DataMember]
        public Int32 CustomerID { get; set; }

        /// <summary>
        /// Gets or sets the bill group update effective date.
        /// </summary>
        /// <value>
        /// The bill group update effective date.
        /// </value>
        [DataMember]
        public DateTime? BillGroupUpdateEffectiveDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is for all employees.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is for all employees; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsForAllEmployees { get; set; }

        /// <summary>
        /// Gets or sets the selected employees.
        /// </summary>
        /// <value>
        /// The selected employees.
        /// </value>
        [DataMember]
        public string SelectedEmployees { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SubscriberBillGroupChangeCriteriaMain" /> class.
        /// </summary>
        public SubscriberBillGroupChangeCriteriaMain()
        {

        }

    }
}
