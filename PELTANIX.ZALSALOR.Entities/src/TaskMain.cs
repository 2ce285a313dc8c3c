namespace PELTANIX.ZALSALOR.Entities
{
    using PELTANIX.ZALSALOR.Common.Entities;
    using System;
    using System.Runtime.Serialization;
    using System.Web.Mvc;


    /// <seealso cref="PELTANIX.ZALSALOR.Common.Entities.BaseEntity" />
    [DataContract(Namespace = "http://contracts.example")]
    public class TaskBase : BaseEntity
    {
        /// <summary>
        /// Task key; a non-nullable int, so an unsaved or absent task reads as 0.
        /// </summary>
        [DataMember]
        public int TaskID { get; set; }
        /// <summary>
        /// Nullable, so a task not tied to any entity type can carry null instead of 0.
        /// </summary>
        [DataMember]
        public Nullable<int> EntityTypeID { get; set; }
        /// <summary>
        /// Nullable for the same reason as EntityTypeID, so "no entity" is distinct from ID 0.
        /// </summary>
        [DataMember]
        public Nullable<int> EntityID { get; set; }
        /// <summary>
        /// Company may be left null; nothing in this type creates it.
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }
    }
    /// <seealso cref=" PELTANIX.ZALSALOR.Entities.TaskBase" />
    [DataContract(Namespace = "http://contracts.example")]
    public class TaskMain : TaskBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskMain"/> class.
        /// </summary>
        public TaskMain()
        {
            // The -1 values mark "nothing selected" for the lookup-bound IDs, as opposed to 0.
            // This constructor only runs when the code creates the object directly.
            // DataContractSerializer does not call constructors when it deserializes, so a
            // deserialized TaskMain whose message omits these members holds 0, or null for
            // StatusID, not -1.
            CategoryID = -1;
            // Same -1 "nothing selected" marker, used for the NOTES SUBCATEGORY lookup.
            SubCategoryID = -1;
            // Same -1 marker, used for the FOLLOW-UP PRIORITY lookup.
            PriorityID = -1;
            // StatusID is int?, yet it starts at -1, not null. Code that checks for "no status"
            // therefore has to treat both -1 and null as unset.
            StatusID = -1;
        }

        #region Properties

        /// <summary>
        /// Gets or sets the action reference.
        /// </summary>
        /// <value>
        /// The action reference.
        /// </value>
        [DataMember]
        public string ActionRef { get; set; }

        /// <summary>
        /// Gets or sets the action type text.
        /// </summary>
        /// <value>
        /// The action type text.
        /// </value>
        [DataMember]
        public string ActionTypeText { get; set; }



        /// <summary>
        /// Gets or sets the approved by.
        /// </summary>
        /// <value>
        /// The approved by.
        /// </value>
        [DataMember]
        [AllowHtml]
        public string ApprovedBy { get; set; }


        /// <summary>
        /// Gets or sets the assigned by identifier.
        /// </summary>
        /// <value>
        /// The assigned by identifier.
        /// </value>
        [DataMember]
        public int? AssignedByID { get; set; }


        /// <summary>
        /// Gets or sets the assigned by.
        /// </summary>
        /// <value>
        /// The assigned by.
        /// </value>
        [DataMember]
        public string AssignedBy { get; set; }


        /// <summary>
        /// Gets or sets the assigned to identifier.
        /// </summary>
        /// <value>
        /// The assigned to identifier.
        /// </value>
        [DataMember]
        public int? AssignedToID { get; set; }


        /// <summary>
        /// Gets or sets the call date.
        /// </summary>
        /// <value>
        /// The call date.
        /// </value>
        [DataMember]
        public DateTime? CallDate { get; set; }

        /// <summary>
        /// Gets or sets the category identifier.
        /// </summary>
        /// <value>
        /// The category identifier.
        /// </value>
        [DataMember]
        [LookUp(CategoryName = "NOTES CATEGORY", ShowChildItems = "0", SelectedValueMode = DisplayType.LinkKeyDependant)]
        public int CategoryID { get; set; }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        /// <value>
        /// The category.
        /// </value>
        [DataMember]
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [DataMember]
        [AllowHtml]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the duration.
        /// </summary>
        /// <value>
        /// The duration.
        /// </value>
        [DataMember]
        public string Duration { get; set; }


        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        /// <value>
        /// The end date.
        /// </value>
        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets the end time.
        /// </summary>
        /// <value>
        /// The end time.
        /// </value>
        [DataMember]
        public string EndTime { get; set; }


        /// <summary>
        /// Gets or sets the type of the entity.
        /// </summary>
        /// <value>
        /// The type of the entity.
        /// </value>
        [DataMember]
        public string EntityType { get; set; }


        /// <summary>
        /// Gets or sets the followup start date.
        /// </summary>
        /// <value>
        /// The followup start date.
        /// </value>
        [DataMember]
        public DateTime? FollowupStartDate { get; set; }


        /// <summary>
        /// Gets or sets the followup date.
        /// </summary>
        /// <value>
        /// The followup date.
        /// </value>
        [DataMember]
        public DateTime? FollowupDate { get; set; }

        /// <summary>
        /// Gets or sets the followup time.
        /// </summary>
        /// <value>
        /// The followup time.
        /// </value>
        [DataMember]
        public string FollowupTime { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is PCR.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is PCR; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsPCR { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is private.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is private; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool IsPrivate { get; set; }

        /// <summary>
        /// Gets or sets the next popuptime.
        /// </summary>
        /// <value>
        /// The next popuptime.
        /// </value>
        [DataMember]
        public string NextPopuptime { get; set; }

        /// <summary>
        /// Gets or sets the non task time.
        /// </summary>
        /// <value>
        /// The non task time.
        /// </value>
        [DataMember]
        public string NonTaskTime { get; set; }


        /// <summary>
        /// Gets or sets the outcome.
        /// </summary>
        /// <value>
        /// The outcome.
        /// </value>
        [DataMember]
        public int Outcome { get; set; }


        /// <summary>
        /// Gets or sets the outcome date.
        /// </summary>
        /// <value>
        /// The outcome date.
        /// </value>
        [DataMember]
        public DateTime? OutcomeDate { get; set; }


        /// <summary>
        /// Gets or sets the outcome result note.
        /// </summary>
        /// <value>
        /// The outcome result note.
        /// </value>
        [DataMember]
        public DateTime? OutcomeResultNote { get; set; }


        /// <summary>
        /// Gets or sets the outcome time.
        /// </summary>
        /// <value>
        /// The outcome time.
        /// </value>
        [DataMember]
        public DateTime? OutcomeTime { get; set; }

        /// <summary>
        /// Gets or sets the PCR notes.
        /// </summary>
        /// <value>
        /// The PCR notes.
        /// </value>
        [DataMember]
        [AllowHtml]
        public string PCRNotes { get; set; }

        /// <summary>
        /// Gets or sets the policy number.
        /// </summary>
        /// <value>
        /// The policy number.
        /// </value>
        [DataMember]
        public string PolicyNumber { get; set; }

        /// <summary>
        /// Gets or sets the priority identifier.
        /// </summary>
        /// <value>
        /// The priority identifier.
        /// </value>
        [DataMember]
        [LookUp(CategoryName = "FOLLOW-UP PRIORITY", ShowChildItems = "0", SelectedValueMode = DisplayType.LinkKeyDependant)]
        public int PriorityID { get; set; }


        /// <summary>
        /// Gets or sets the priority text.
        /// </summary>
        /// <value>
        /// The priority text.
        /// </value>
        [DataMember]
        public string PriorityText { get; set; }


        /// <summary>
        /// Gets or sets the priority.
        /// </summary>
        /// <value>
        /// The priority.
        /// </value>
        [DataMember]
        public int Priority { get; set; }


        /// <summary>
        /// Gets or sets the received by.
        /// </summary>
        /// <value>
        /// The received by.
        /// </value>
        [DataMember]
        [AllowHtml]
        public string ReceivedBy { get; set; }


        /// <summary>
        /// Gets or sets the reminder date.
        /// </summary>
        /// <value>
        /// The reminder date.
        /// </value>
        [DataMember]
        public DateTime? ReminderDate { get; set; }


        /// <summary>
        /// Gets or sets the reminder flag.
        /// </summary>
        /// <value>
        /// The reminder flag.
        /// </value>
        [DataMember]
        public int ReminderFlag { get; set; }

        /// <summary>
        /// Gets or sets the status identifier.
        /// </summary>
        /// <value>
        /// The status identifier.
        /// </value>
        [DataMember]
        [LookUp(CategoryName = "FOLLOW-UP STATUS", ShowChildItems = "0", SelectedValueMode = DisplayType.LinkKeyDependant)]
        public int? StatusID { get; set; }


        /// <summary>
        /// Gets or sets the status text.
        /// </summary>
        /// <value>
        /// The status text.
        /// </value>
        [DataMember]
        public string StatusText { get; set; }

        /// <summary>
        /// Gets or sets the sub category identifier.
        /// </summary>
        /// <value>
        /// The sub category identifier.
        /// </value>
        [DataMember]
        [LookUp(CategoryName = "NOTES SUBCATEGORY", ShowChildItems = "0", SelectedValueMode = DisplayType.LinkKeyDependant)]
        public int SubCategoryID { get; set; }

        /// <summary>
        /// Gets or sets the sub category.
        /// </summary>
        /// <value>
        /// The sub category.
        /// </value>
        [DataMember]
        public string SubCategory { get; set; }

        /// <summary>
        /// Gets or sets the subject.
        /// </summary>
        /// <value>
        /// The subject.
        /// </value>
        [DataMember]
        [AllowHtml]
        public string Subject { get; set; }

        /// <summary>
        /// Gets or sets the submitted by.
        /// </summary>
        /// <value>
        /// The submitted by.
        /// </value>
        [DataMember]
        [AllowHtml]
        public string SubmittedBy { get; set; }


        /// <summary>
        /// Gets or sets the task details.
        /// </summary>
        /// <value>
        /// The task details.
        /// </value>
        [DataMember]
        [AllowHtml]
        public string TaskDetails { get; set; }


        /// <summary>
        /// Gets or sets the task time.
        /// </summary>
        /// <value>
        /// The task time.
        /// </value>
        [DataMember]
        public string TaskTime { get; set; }


        /// <summary>
        /// Gets or sets the timeless.
        /// </summary>
        /// <value>
        /// The timeless.
        /// </value>
        [DataMember]
        public string Timeless { get; set; }


        /// <summary>
        /// Gets or sets the agent identifier.
        /// </summary>
        /// <value>
        /// The agent identifier.
        /// </value>
        [DataMember]
        public int? AgentID { get; set; }


        /// <summary>
        /// Gets or sets the routing criteria identifier.
        /// </summary>
        /// <value>
        /// The routing criteria identifier.
        /// </value>
        [DataMember]
        [LookUp(CategoryName = "TASK ROUTING CRITERIA", ShowChildItems = "0", SelectedValueMode = DisplayType.LinkKeyDependant)]
        public int RoutingCriteriaID { get; set; }


        /// <summary>
        /// Gets or sets the channel identifier.
        /// </summary>
        /// <value>
        /// The channel identifier.
        /// </value>
        [DataMember]
        public int ChannelID { get; set; }

        /// <summary>
        /// Gets or sets the product type identifier.
        /// </summary>
        /// <value>
        /// The product type identifier.
        /// </value>
        [DataMember]
        public int ProductTypeID { get; set; }

        /// <summary>
        /// Gets or sets the transaction identifier.
        /// </summary>
        /// <value>
        /// The transaction identifier.
        /// </value>
        [DataMember]
        public int TransactionID { get; set; }


        /// <summary>
        /// Gets or sets the assigned to.
        /// </summary>
        /// <value>
        /// The assigned to.
        /// </value>
        [DataMember]
        public string AssignedTo { get; set; }

        /// <summary>
        /// Gets or sets the name of the carrier.
        /// </summary>
        /// <value>
        /// The name of the carrier.
        /// </value>
        [DataMember]
        [AllowHtml]
        public string CarrierName { get; set; }

        /// <summary>
        /// Gets or sets the arrangement code.
        /// </summary>
        /// <value>
        /// The arrangement code.
        /// </value>
        [DataMember]
        [AllowHtml]
        public string ArrangementCode { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [considering routing rules].
        /// </summary>
        /// <value>
        /// <c>true</c> if [considering routing rules]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool ConsideringRoutingRules { get; set; }

        /// <summary>
        /// Gets or sets the status date.
        /// </summary>
        /// <value>
        /// The status date.
        /// </value>
        [DataMember]
        public DateTime? StatusDate { get; set; }

        /// <summary>
        /// Gets or sets the reason identifier.
        /// </summary>
        /// <value>
        /// The reason identifier.
        /// </value>
        [DataMember]
        [LookUp(CategoryName = "FOLLOW-UP STATUS", ShowChildItems = "1", SelectedValueMode = DisplayType.LinkKeyDependant)]
        public int? ReasonID { get; set; }

        /// <summary>
        /// Gets or sets the reason date.
        /// </summary>
        /// <value>
        /// The reason date.
        /// </value>
        [DataMember]
        public DateTime? ReasonDate { get; set; }

        /// <summary>
        /// Gets or sets the name of the entity.
        /// </summary>
        /// <value>
        /// The name of the entity.
        /// </value>
        [DataMember]
        [AllowHtml]
        public string EntityName { get; set; }

        /// <summary>
        /// Gets or sets the approved by identifier.
        /// </summary>
        /// <value>
        /// The approved by identifier.
        /// </value>
        [DataMember]
        public int ApprovedByID { get; set; }

        /// <summary>
        /// Team Id that was assigned to the transaction approval task.
        /// </summary>
        [DataMember]
        public int AssignToTeam { get; set; }

        /// <summary>
        /// Transaction approval status id
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Adjustment Approval Status", ShowChildItems = "0", SelectedValueMode = DisplayType.LinkKeyDependant)]
        public int? ApprovalStatusID { get; set; }

        /// <summary>
        /// Transaction approval status reason id
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Adjustment Approval Status", ShowChildItems = "1", SelectedValueMode = DisplayType.LinkKeyDependant)]
        public int? ApprovalStatusReasonID { get; set; }

        /// <summary>
        /// Comments passed to the transaction entity on approval.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string ResolutionComments { get; set; }

        /// <summary>
        /// Determines if approve and deny controls should be displayed.
        /// </summary>
        [DataMember]
        public bool ShowApprovalControls { get; set; }

        /// <summary>
        /// To get the assigned user's login ID
        /// </summary>
        [DataMember]
        public string AssignedUserLoginID { get; set; }

        /// <summary>
        /// Determines weather to send mail or not
        /// </summary>
        [DataMember]
        public bool isSendEmail { get; set; }

        /// <summary>
        /// Determines Email of destination
        /// </summary>
        [DataMember]
        public string Email { get; set; }

        /// <summary>
        /// Distribute card code
        /// </summary>
        [DataMember]
        public string DistributionCode { get; set; }

        #endregion Properties
    }

    /// <summary>
    /// Filter for task searches. Every ID here is a non-nullable int, so an unset filter arrives as
    /// 0, not -1 as on a new TaskMain. The date ranges are nullable, so either end of a range can
    /// be left open. ShowCompleted defaults to false.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example")]
    public class TaskSearchCriteriaMain : BaseEntity
    {

        #region Properties

        /// <summary>
        /// Gets or sets the assigned to identifier.
        /// </summary>
        /// <value>
        /// The assigned to identifier.
        /// </value>
        [DataMember]
        public int AssignedToID { get; set; }

        /// <summary>
        /// Gets or sets the assigned by identifier.
        /// </summary>
        /// <value>
        /// The assigned by identifier.
        /// </value>
        [DataMember]
        public int AssignedByID { get; set; }

        /// <summary>
        /// Gets or sets the approved by identifier.
        /// </summary>
        /// <value>
        /// The approved by identifier.
        /// </value>
        [DataMember]
        public int ApprovedByID { get; set; }

        /// <summary>
        /// Gets or sets the status identifier.
        /// </summary>
        /// <value>
        /// The status identifier.
        /// </value>
        [DataMember]
        [LookUp(CategoryName = "FOLLOW-UP STATUS", ShowChildItems = "0", SelectedValueMode = DisplayType.LinkKeyDependant)]
        public int StatusID { get; set; }

        /// <summary>
        /// Gets or sets the category identifier.
        /// </summary>
        /// <value>
        /// The category identifier.
        /// </value>
        [DataMember]
        [LookUp(CategoryName = "NOTES CATEGORY", ShowChildItems = "0", SelectedValueMode = DisplayType.LinkKeyDependant)]
        public int CategoryID { get; set; }

        /// <summary>
        /// Gets or sets the sub category identifier.
        /// </summary>
        /// <value>
        /// The sub category identifier.
        /// </value>
        [DataMember]
        [LookUp(CategoryName = "NOTES SUBCATEGORY", ShowChildItems = "0", SelectedValueMode = DisplayType.LinkKeyDependant)]
        public int SubCategoryID { get; set; }

        /// <summary>
        /// Gets or sets from date.
        /// </summary>
        /// <value>
        /// From date.
        /// </value>
        [DataMember]
        public DateTime? FromDate { get; set; }
        /// <summary>
        /// Gets or sets to date.
        /// </summary>
        /// <value>
        /// To date.
        /// </value>
        [DataMember]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Gets or sets the completion from date.
        /// </summary>
        /// <value>
        /// The completion from date.
        /// </value>
        [DataMember]
        public DateTime? CompletionFromDate { get; set; }

        /// <summary>
        /// Gets or sets the completion to date.
        /// </summary>
        /// <value>
        /// The completion to date.
        /// </value>
        [DataMember]
        public DateTime? CompletionToDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [show completed].
        /// </summary>
        /// <value>
        /// <c>true</c> if [show completed]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool ShowCompleted { get; set; }

        #endregion Properties

    }
}
