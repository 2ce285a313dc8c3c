using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using PELTANIX.ZALSALOR.STS.Entities;
namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This class holds all the Agent Contract Entities
    /// </summary>
    [DataContract(Name = "Agent Contract Main", Namespace = "http://www.vendor.example")]
    public class AgentContractMain : AgentContractBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AgentContractMain()
        {
            // -1 marks "nothing selected" for the carrier dropdown, and 0 is left free as a real
            // ID. DataContractSerializer does not run constructors, so a deserialized instance
            // gets 0 for any missing member, not -1. Only objects created with new, for example
            // through MVC model binding, start at -1. Code that tests for "unset" must accept both
            // values.
            CarrierID = -1;
            // The same -1 sentinel is used for the contract status lookup. Posted forms that leave
            // status blank keep -1 rather than 0. A save path that treats any non-zero value as a
            // chosen status will therefore pass -1 on unless it checks for it.
            StatusID = -1;
            // The reason uses the same contract status lookup category with ShowChildItems set to
            // "1", so it comes from the child list. Like status, -1 means no reason picked on
            // newly built objects only. A deserialized object without this member holds 0.
            ReasonID = -1;
        }

        /// <summary>
        /// Gets or sets the contact entity identifier.
        /// </summary>
        /// <value>
        /// The contact entity identifier.
        /// </value>
        [DataMember]
        public int EntityID { get; set; }
        /// <summary>
        /// Gets or sets the contact entity type identifier.
        /// </summary>
        /// <value>
        /// The contact entity type identifier.
        /// </value>
        [DataMember]
        [LookUp(LookUpSourceKey = "EntityType", SelectedValueMode = DisplayType.Value)]
        public int EntityTypeID { get; set; }
        /// <summary>
        /// Gets or sets the is hold payment.
        /// </summary>
        /// <value>
        /// The is hold payment.
        /// </value>
        [DataMember]
        public int IsHoldPayment { get; set; }
        /// <summary>
        /// Gets or sets the is send statement tora.
        /// </summary>
        /// <value>
        /// The is send statement tora.
        /// </value>
        [DataMember]
        public int IsSendStatementTORA { get; set; }
        /// <summary>
        /// Gets or sets the ra id.
        /// </summary>
        /// <value>
        /// The ra id.
        /// </value>
        [DataMember]
        public int RAID { get; set; }
        /// <summary>
        /// Gets or sets the ra for whom.
        /// </summary>
        /// <value>
        /// The ra for whom.
        /// </value>
        [DataMember]
        public int RAForWhom { get; set; }
        /// <summary>
        /// Gets or sets the ra address type id.
        /// </summary>
        /// <value>
        /// The ra address type id.
        /// </value>
        [DataMember]
        public int RAAddressTypeId { get; set; }
        /// <summary>
        /// Gets or sets the name of the ra.
        /// </summary>
        /// <value>
        /// The name of the ra.
        /// </value>
        [DataMember]
        public string RAName { get; set; }

        /// <summary>
        /// Gets or sets the name of the Schedule
        /// </summary>
        [DataMember]
        public int BySchedule { get; set; }

        /// <summary>
        /// Gets or sets carrierid
        /// </summary>
        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// Gets or sets carrier
        /// </summary>
        [DataMember]
        public string Carrier { get; set; }

        /// <summary>
        /// Gets or sets statusid
        /// </summary>
        [DataMember, LookUp(CategoryName = "CONTRACT STATUS", ShowChildItems = "0", SelectedValueMode = DisplayType.Value)]
        public int StatusID { get; set; }

        /// <summary>
        /// Gets or sets status
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets reasonid
        /// </summary>
        [DataMember, LookUp(CategoryName = "CONTRACT STATUS", ShowChildItems = "1", SelectedValueMode = DisplayType.Value)]
        public int ReasonID { get; set; }

        /// <summary>
        /// Gets or sets reason
        /// </summary>
        [DataMember]
        public string Reason { get; set; }

        /// <summary>
        /// Gets or sets the status date
        /// </summary>
        [DataMember]
        public DateTime? StatusDate { get; set; }

        /// <summary>
        /// Gets or sets the reason date
        /// </summary>
        [DataMember]
        public DateTime? ReasonDate { get; set; }

        /// <summary>
        /// Gets or sets the contract number id
        /// </summary>
        [DataMember, LookUp(SelectedValueMode = DisplayType.Value, ShowChildItems = "1", LookUpSourceKey = "Contract Number")]
        public int ContractNumberID { get; set; }

        /// <summary>
        /// Gets or sets the hold reason
        /// </summary>
        [DataMember]
        public int HoldReasonId { get; set; }

        /// <summary>
        /// Gets or sets is person or agent
        /// </summary>
        [DataMember]
        public int IsPersonOrAgent { get; set; }

        /// <summary>
        /// Gets or sets is w2
        /// </summary>
        [DataMember]
        public bool IsW2 { get; set; }

        /// <summary>
        /// Gets or sets the carrier names
        /// </summary>
        [DataMember]
        public string CarrierNames { get; set; }

        /// <summary>
        ///Contains Information from ExtOrganizationContractDetail table
        /// </summary>
        [DataMember]
        public AgentContractAdditionalInfo AgentContractAdditionalInformation { get; set; }

        /// <summary>
        /// Gets or sets Contract signed by
        /// </summary>
        [DataMember]
        public string ContractSignedBy { get; set; }

        /// <summary>
        /// Gets or sets Contract Activation date
        /// </summary>
        [DataMember]
        public DateTime? ActivationDate { get; set; }

        /// <summary>
        /// Gets or sets Contract Contract signed Date
        /// </summary>
        [DataMember]
        public DateTime? ContractSignedDate { get; set; }

        /// <summary>
        /// Gets or sets Contract Termination due
        /// </summary>
        [DataMember]
        public DateTime? TerminationdueDate { get; set; }

        /// <summary>
        /// Gets or sets Application Received date
        /// </summary>
        [DataMember]
        public DateTime? ApplicationReceivedDate { get; set; }

        /// <summary>
        /// Gets or sets Last Amended date
        /// </summary>
        [DataMember]
        public DateTime? LastAmendedDate { get; set; }

        /// <summary>
        /// Gets or sets PreferredCurrencyID
        /// </summary>
        [DataMember]
        public int PreferredCurrencyID { get; set; }

        /// <summary>
        /// Gets or sets PreferredCurrency
        /// </summary>
        [DataMember]
        public string PreferredCurrency { get; set; }
    }
}
