using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This class holds all Advance Details.
    /// </summary>
    [DataContract(Name = "AdvanceMain", Namespace = "http://www.vendor.example")]
    public class AdvanceMain : AdvanceBase
    {
        /// <summary>
        /// Gets or sets the carrier identifier.
        /// </summary>
        /// <value>
        /// The carrier identifier.
        /// </value>
        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// Gets or sets the product identifier.
        /// </summary>
        /// <value>
        /// The product identifier.
        /// </value>
        [DataMember]
        public int ProductID { get; set; }

        /// <summary>
        /// Gets or sets the product type identifier.
        /// </summary>
        /// <value>
        /// The product type identifier.
        /// </value>
        [DataMember]
        public string ProductTypeID { get; set; }

        /// <summary>
        /// Gets or sets the type of the payment mode.
        /// </summary>
        /// <value>
        /// The type of the payment mode.
        /// </value>
        [DataMember]
        [LookUp(CategoryName = "Policy Payment Mode", ShowChildItems = "0", SelectedValueMode = DisplayType.Value)]
        public int PaymentModeID { get; set; }

        /// <summary>
        /// Gets or sets the agent role identifier.
        /// </summary>
        /// <value>
        /// The agent role identifier.
        /// </value>
        [DataMember]
        public int AgentRoleID { get; set; }

        /// <summary>
        /// Gets or sets the channel identifier.
        /// </summary>
        /// <value>
        /// The channel identifier.
        /// </value>
        [DataMember]
        [LookUp(LookUpSourceKey = "Channels", SelectedValueMode = DisplayType.Value)]
        public int ChannelID { get; set; }

        /// <summary>
        /// Gets or sets the payment timing identifier.
        /// </summary>
        /// <value>
        /// The payment timing identifier.
        /// </value>
        [DataMember]
        public int PaymentTimingID { get; set; }

        /// <summary>
        /// Gets or sets PayTiming
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "ADVANCE PAYMENT TIMING", ShowChildItems = "0", SelectedValueMode = DisplayType.Value)]
        public int PayTiming { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [pay to hierarchy].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [pay to hierarchy]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool PayToHierarchy { get; set; }

        /// <summary>
        /// Gets or sets the advance months.
        /// </summary>
        /// <value>
        /// The advance months.
        /// </value>
        [DataMember]
        public decimal AdvanceMonths { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is commission from contract.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is commission from contract; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsCommissionFromContract { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is percentage.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is percentage; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsPercentage { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is flat.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is flat; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsFlat { get; set; }

        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        /// <value>
        /// The channel.
        /// </value>
        [DataMember]
        public string Channel { get; set; }

        /// <summary>
        /// Gets or sets the agent role.
        /// </summary>
        /// <value>
        /// The agent role.
        /// </value>
        [DataMember]
        public string AgentRole { get; set; }

        /// <summary>
        /// Gets or sets the product.
        /// </summary>
        /// <value>
        /// The product.
        /// </value>
        [DataMember]
        public string Product { get; set; }

        /// <summary>
        /// Gets or sets the type of the product.
        /// </summary>
        /// <value>
        /// The type of the product.
        /// </value>
        [DataMember]
        public string ProductType { get; set; }

        /// <summary>
        /// Gets or sets the coverage.
        /// </summary>
        /// <value>
        /// The coverage.
        /// </value>
        [DataMember]
        public string Coverage { get; set; }

        /// <summary>
        /// Gets or sets the plan.
        /// </summary>
        /// <value>
        /// The plan.
        /// </value>
        [DataMember]
        public string Plan { get; set; }

        /// <summary>
        /// Gets or sets the type of the payment mode.
        /// </summary>
        /// <value>
        /// The type of the payment mode.
        /// </value>
        [DataMember]
        public string PaymentMode { get; set; }

        /// <summary>
        /// Gets or sets the type of the business.
        /// </summary>
        /// <value>
        /// The type of the business.
        /// </value>
        [DataMember]
        public string BusinessType { get; set; }

        /// <summary>
        /// Gets or sets the advance percentage.
        /// </summary>
        /// <value>
        /// The advance percentage.
        /// </value>
        [DataMember]
        public decimal AdvancePercentage { get; set; }

        /// <summary>
        /// Gets or sets the maximum compensation amount.
        /// </summary>
        /// <value>
        /// The maximum compensation amount.
        /// </value>
        [DataMember]
        public decimal MaxCompensationAmount { get; set; }

        /// <summary>
        /// Gets or sets the policy identifier.
        /// </summary>
        /// <value>
        /// The policy identifier.
        /// </value>
        [DataMember]
        public int PolicyID { get; set; }

        /// <summary>
        /// Gets or sets the policy bill group identifier.
        /// </summary>
        /// <value>
        /// The policy bill group identifier.
        /// </value>
        [DataMember]
        public int PolicyBillGroupID { get; set; }

        /// <summary>
        /// Gets or sets the percentage or flat.
        /// </summary>
        /// <value>
        /// The percentage or flat.
        /// </value>
        [DataMember]
        public string PercentageOrFlat { get; set; }

        /// <summary>
        /// Gets or sets the advance interest.
        /// </summary>
        /// <value>
        /// The advance interest.
        /// </value>
        [DataMember]
        public decimal AdvanceInterest { get; set; }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        /// <value>
        /// The start date.
        /// </value>
        [DataMember]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets the coverage identifier.
        /// </summary>
        /// <value>
        /// The coverage identifier.
        /// </value>
        [DataMember]
        [LookUp(LookUpSourceKey = "Coverage Name", SelectedValueMode = DisplayType.Value)]
        public int CoverageID { get; set; }

        /// <summary>
        /// Gets or sets RAAdvance Group Id
        /// </summary>
        [DataMember]
        public int RAAdvanceID { get; set; }

        /// <summary>
        /// Gets or sets the plan identifier.
        /// </summary>
        /// <value>
        /// The plan identifier.
        /// </value>
        [DataMember]
        [LookUp(LookUpSourceKey = "Plan Name", SelectedValueMode = DisplayType.Value)]
        public int PlanID { get; set; }

        /// <summary>
        /// Gets or sets the policy number.
        /// </summary>
        /// <value>
        /// The policy number.
        /// </value>
        [DataMember]
        public string PolicyNumber { get; set; }

        /// <summary>
        /// Gets or sets the customer.
        /// </summary>
        /// <value>
        /// The customer.
        /// </value>
        [DataMember]
        public string Customer { get; set; }

        /// <summary>
        ///  Gets or sets Advance Interest ValidFrom Date
        /// </summary>
        [DataMember]
        public DateTime? AdvanceInterestStartDate { get; set; }

        /// <summary>
        ///  Gets or sets Advance Interest ValidTo Date
        /// </summary>
        [DataMember]
        public DateTime? AdvanceInterestEndDate { get; set; }

        /// <summary>
        /// Gets or sets Advance cap amount
        /// </summary>
        [DataMember]
        public decimal AdvanceCap { get; set; }
    }
}
