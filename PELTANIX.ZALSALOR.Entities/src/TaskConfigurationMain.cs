namespace PELTANIX.ZALSALOR.Entities
{
    using PELTANIX.ZALSALOR.Common.Entities;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Routing rule for tasks by category and sub-category. The DataContract has no Name, so the
    /// class name itself is the contract name, and renaming the class changes the wire contract.
    /// The int IDs default to 0 when absent. EffectiveDate and EndDate are nullable, so an
    /// open-ended rule can leave EndDate null.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example")]
    [Custom("Task Configuration Main", DisplayValue = "Task Configuration Main")]
    public class TaskConfigurationMain : BaseEntity
    {

        /// <summary>
        /// Task Configuration Id
        /// </summary>
        /// <value>
        /// Gets or sets the task config identifier.
        /// </value>
        [DataMember]
        public Int32 TaskConfigID { get; set; }

        /// <summary>
        /// Task Category Identifier
        /// </summary>
        /// <value>
        /// Gets or sets the category identifier.
        /// </value>
        [DataMember]
        public int CategoryID { get; set; }


        /// <summary>
        /// Task SubCategory Identifier
        /// </summary>
        /// <value>
        /// Gets or sets the sub category identifier.
        /// </value>
        [DataMember]
        public int SubCategoryID { get; set; }

        /// <summary>
        /// Donar routing to
        /// </summary>
        /// <value>
        /// Gets or sets the routed to.
        /// </value>
        [DataMember]
        public string RoutedTo { get; set; }

        /// <summary>
        /// User Identifier to routing 
        /// </summary>
        /// <value>
        /// Gets or sets the routed to user identifier.
        /// </value>
        [DataMember]
        public int RoutedToUserID { get; set; }

        /// <summary>
        /// Routing Criteria Identifier
        /// </summary>
        /// <value>
        /// Gets or sets the routing criteria identifier.
        /// </value>
        [DataMember]
        public int RoutingCriteriaID { get; set; }

        /// <summary>
        /// Critieria Description. it may country or states
        /// </summary>
        /// <value>
        /// Gets or sets the routing criteria.
        /// </value>
        [DataMember]
        public string RoutingCriteria { get; set; }

        /// <summary>
        /// Transaction Type Identifier
        /// </summary>
        /// <value>
        /// Gets or sets the type of the transaction.
        /// </value>
        [DataMember]
        public int TransactionTypeID { get; set; }

        /// <summary>
        /// Gets or sets the effective date.
        /// </summary>
        /// <value>
        /// The effective date.
        /// </value>
        [DataMember]
        public DateTime? EffectiveDate { get; set; }

        /// <summary>
        /// End Date
        /// </summary>
        /// <value>
        /// Gets or sets the end date.
        /// </value>
        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskConfigurationMain"/> class.
        /// </summary>
        public TaskConfigurationMain()
        {
        }
    }
}
