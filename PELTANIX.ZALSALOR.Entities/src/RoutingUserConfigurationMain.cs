namespace PELTANIX.ZALSALOR.Entities
{
    using PELTANIX.ZALSALOR.Common.Entities;
    using System.Runtime.Serialization;

    /// <summary>
    /// User assignment under a task configuration, linked by TaskConfigID. As with the other
    /// contracts without a Name, the class name is the serialized type name. RoutingCriteria is
    /// text, while CriteriaValue is an int. All IDs default to 0 when not supplied.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example")]
    [Custom("Routing User Configuration Main", DisplayValue = "Routing User Configuration Main")]
    public class RoutingUserConfigurationMain : BaseEntity
    {

        /// <summary>
        /// Gets or sets the task config identifier.
        /// </summary>
        /// <value>
        /// The task config identifier.
        /// </value>
        [DataMember]
        public int TaskConfigID { get; set; }

        /// <summary>
        /// Gets or sets the name of the routed user.
        /// </summary>
        /// <value>
        /// The name of the routed user.
        /// </value>
        [DataMember]
        public string RoutedUserName { get; set; }


        /// <summary>
        /// Gets or sets the routed user identifier.
        /// </summary>
        /// <value>
        /// The routed user identifier.
        /// </value>
        [DataMember]
        public int RoutedUserID { get; set; }


        /// <summary>
        /// Gets or sets the routing criteria.
        /// </summary>
        /// <value>
        /// The routing criteria.
        /// </value>
        [DataMember]
        public string RoutingCriteria { get; set; }

        /// <summary>
        /// Gets or sets the channel identifier.
        /// </summary>
        /// <value>
        /// The channel identifier.
        /// </value>
        [DataMember]
        public int ChannelID { get; set; }

        /// <summary>
        /// Gets or sets the value of the criteria.
        /// </summary>
        /// <value>
        /// The value of the criteria.
        /// </value>
        [DataMember]
        public int CriteriaValue { get; set; }

        /// <summary>
        /// Gets or sets the routing user configuration identifier.
        /// </summary>
        /// <value>
        /// The routing user configuration identifier.
        /// </value>
        [DataMember]
        public int RoutingUserConfigID { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="RoutingUserConfigurationMain"/> class.
        /// </summary>
        public RoutingUserConfigurationMain()
        {
        }
    }
}
