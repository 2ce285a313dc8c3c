namespace PELTANIX.ZALSALOR.Entities
{
    using PELTANIX.ZALSALOR.Common.Entities;
    using System.Runtime.Serialization;

    /// <summary>
    /// Termination request record. Its IDs are non-nullable ints and default to 0. TerminationType
    /// carries the text alongside TerminationTypeID, and this type does not keep the two
    /// consistent.
    /// </summary>
    public class TerminationRequestMain : BaseEntity
    {
        #region DataMembers

        /// <summary>
        /// Gets or sets the termination request identifier.
        /// </summary>
        /// <value>
        /// The termination request identifier.
        /// </value>
        [DataMember]
        public int TerminationRequestID { get; set; }

        /// <summary>
        /// Gets or sets the termination type identifier.
        /// </summary>
        /// <value>
        /// The termination type identifier.
        /// </value>
        [DataMember]
        public int TerminationTypeID { get; set; }

        /// <summary>
        /// Gets or sets the termination type.
        /// </summary>
        /// <value>
        /// The termination type.
        /// </value>
        [DataMember]
        public string TerminationType { get; set; }

        /// <summary>
        /// Gets or sets the termination reason identifier.
        /// </summary>
        /// <value>
        /// The termination reason identifier.
        /// </value>
        [DataMember]
        public int TerminationReasonID { get; set; }


        /// <summary>
        /// Gets or sets the arrangement type identifier.
        /// </summary>
        /// <value>
        /// The arrangement type identifier.
        /// </value>
        [DataMember]
        public int ArrangementTypeID { get; set; }

        #endregion DataMembers

        /// <summary>
        /// Initializes a new instance of the <see cref="TerminationRequestMain"/> class.
        /// </summary>
        public TerminationRequestMain()
        {

        }

    }

    /// <summary>
    /// No members of its own. Everything it serializes comes from BaseEntity, under the explicit
    /// contract Name "TerritoryManagementMain".
    /// </summary>
    [DataContract(Name = "TerritoryManagementMain", Namespace = "http://contracts.example")]
    public class TerritoryManagementMain : BaseEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TerritoryManagementMain"/> class.
        /// </summary>
        public TerritoryManagementMain()
        {

        }
    }
}
