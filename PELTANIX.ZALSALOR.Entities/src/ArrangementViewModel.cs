/*
 * Declares the serializable shapes for arrangement records. ArrangementMain, ArrangementSplitMain
 * and PeerArrangementMain extend ArrangementBase and so also carry its ID, code, agent and
 * company, while AssignmentOfCommissionMain extends TransactionBase and declares its own
 * ArrangementCode and Company. The types hold data only; no member computes or validates anything,
 * so every rule about these values lives in the code that fills them. DataContractSerializer
 * writes only [DataMember] properties, base members before derived ones, so renaming a property
 * changes its element name and breaks clients built against the old name.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Serialized under the contract name ArrangementMain; keeping Name fixed lets existing
    /// payloads still bind if the class is renamed.
    /// </summary>
    [DataContract(Name = "ArrangementMain", Namespace = "http://www.calvidex.org")]
    public class ArrangementMain : ArrangementBase
    {
        #region public properties
        /// <summary>
        /// LookUp ties each annotated ID to a category or source key; as non-nullable ints, IDs
        /// missing from a payload arrive as 0, not null.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Relationship Type"  ,ShowChildItems = "0")]
        public int ArrangementTypeID { get; set; }

        [DataMember]
        public int RoleID { get; set; }

        [DataMember]
        [LookUp(LookUpSourceKey = "Contract Template")]
        public int TemplateID { get; set; }

        [DataMember]
        public string HierarchyType { get; set; }

        [DataMember]
        public int HierarchyTypeID { get; set; }

        /// <summary>
        /// AgentName, Role, Channel, Carrier, ProductType, Product, Schedule and ContractTemplate
        /// carry AllowHtml so posted markup in them passes MVC request validation; HierarchyType,
        /// State, CommissionType, CriteriaFields and SubChannel do not.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string AgentName { get; set; }

        [DataMember]
        [LookUp(LookUpSourceKey = "Product Name")]
        public int ProductID { get; set; }

        [DataMember]
        [LookUp(LookUpSourceKey = "Carrier Name")]
        public int CarrierID { get; set; }

        [DataMember]
        public string State { get; set; }

        /// <summary>
        /// FromDate and ToDate are nullable, so an absent date serializes as nil rather than
        /// DateTime.MinValue; this type enforces no ordering between them.
        /// </summary>
        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        [DataMember]
        [LookUp(LookUpSourceKey = "Country")]
        public int CountryID { get; set; }

        [DataMember]
        [LookUp(LookUpSourceKey = "PRODUCT TYPE")]
        public int ProductTypeID { get; set; }

        [DataMember]
        [AllowHtml]
        public string Role { get; set; }

        [DataMember]
        [AllowHtml]
        public string Channel { get; set; }

        [DataMember]
        [AllowHtml]
        public string Carrier { get; set; }

        [DataMember]
        [AllowHtml]
        public string ProductType { get; set; }

        [DataMember]
        [AllowHtml]
        public string Product { get; set; }

        [DataMember]
        [AllowHtml]
        public string Schedule { get; set; }

        [DataMember]
        [AllowHtml]
        public string ContractTemplate { get; set; }

        [DataMember]
        public int RABlockofBusinessCode { get; set; }

        [DataMember]
        public bool NoRA { get; set; }

        [DataMember]
        public bool ApplyScheduleToAllMyAgents { get; set; }

        [DataMember]
        public int ContractID { get; set; }

        [DataMember]
        [LookUp(LookUpSourceKey = "Coverage Name")]
        public int CoverageID { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Commission Type" ,ShowChildItems = "0")]
        public int CommissionTypeID { get; set; }

        [DataMember]
        public string CommissionType { get; set; }

        /// <summary>
        /// IsSchedule, IsExcludedFromSupplies and IsSpecialAccount are ints while the other Is
        /// flags here are bool, so these three serialize as numbers, not true or false.
        /// </summary>
        [DataMember]
        public int IsSchedule { get; set; }

        [DataMember]
        [LookUp(LookUpSourceKey = "Schedule")]
        public int ScheduleID { get; set; }

        [DataMember]
        public bool IsPrimary { get; set; }

        [DataMember]
        public string CriteriaFields { get; set; }

        [DataMember]
        public bool IsApplyAdvance { get; set; }

        [DataMember]
        public int LockLevel { get; set; }

        [DataMember]
        public DateTime? LockFromDate { get; set; }

        [DataMember]
        public DateTime? LockToDate { get; set; }

        [DataMember]
        public int IsExcludedFromSupplies { get; set; }

        [DataMember]
        public bool IsWaiveFee { get; set; }

        [DataMember]
        public bool IsSubProducerMandatory { get; set; }

        [DataMember]
        [LookUp(LookUpSourceKey = "Channels")]
        public int ChannelID { get; set; }

        [DataMember]
        [LookUp(LookUpSourceKey = "Plan Name")]
        public int PlanID { get; set; }

        [DataMember]
        public int IsSpecialAccount { get; set; }

        [DataMember]
        public int SubChannelID { get; set; }

        [DataMember]
        public string SubChannel { get; set; }

        /// <summary>
        /// Nested contract objects stay null when the payload omits them, so readers must check
        /// before dereferencing.
        /// </summary>
        [DataMember]
        public ArrangementAdditionalInfo ArrangementAdditionalInformation { get; set; }

        [DataMember]
        public ConfigurationFieldInfo ConfigurationFieldInformation { get; set; }

        [DataMember]
        public bool ReplicatePayee { get; set; }

        [DataMember]
        public bool IsCommissionCalculated { get; set; }
        #endregion
    }

    /// <summary>
    /// Adds split details on top of ArrangementBase; its CommissionTypeID has no LookUp attribute,
    /// unlike the one in ArrangementMain.
    /// </summary>
    [DataContract(Name = "ArrangementSplitMain", Namespace = "http://www.calvidex.org")]
    public class ArrangementSplitMain : ArrangementBase
    {
        [DataMember]
        public int ArrangementSplitID { get; set; }

        [DataMember]
        public int SplitAgentArrangementID { get; set; }

        [DataMember]
        public int SplitTypeID { get; set; }

        [DataMember]
        public string SplitType { get; set; }

        /// <summary>
        /// A double with no range enforced by this type.
        /// </summary>
        [DataMember]
        public double SplitPercentage { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public int CommissionTypeID { get; set; }
        [DataMember]
        public ArrangementsSplitAgentInfo ArrangementsSplitAgentInfo { get; set; }
    }

    /// <summary>
    /// Links an arrangement to a peer arrangement over a StartDate to EndDate span where either end
    /// may be null.
    /// </summary>
    [DataContract(Name = "PeerArrangementMain", Namespace = "http://www.calvidex.org")]
    public class PeerArrangementMain : ArrangementBase
    {
        [DataMember]
        public int PeerArrangementID { get; set; }

        [DataMember]
        public int PeerAgentArrangementID { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }
    }

    /// <summary>
    /// No Name is given, so the contract name defaults to the class name; deriving from
    /// TransactionBase rather than ArrangementBase is why ArrangementCode and Company are declared
    /// here again.
    /// </summary>
    [DataContract(Namespace = "http://www.calvidex.org")]
    public class AssignmentOfCommissionMain : TransactionBase
    {
        [DataMember]
        public int AssignmentOfCommissionID { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        /// <summary>
        /// Unlike ArrangementBase.ArrangementCode, this property has no AllowHtml, so MVC request
        /// validation still applies to it.
        /// </summary>
        [DataMember]
        public string ArrangementCode { get; set; }

        /// <summary>
        /// CurrentPage, NextPage and PreviousPage are independent strings; this type does not
        /// derive one from another.
        /// </summary>
        [DataMember]
        public string CurrentPage { get; set; }

        [DataMember]
        public string NextPage { get; set; }

        [DataMember]
        public string PreviousPage { get; set; }

        [DataMember]
        public string AgentFirstName { get; set; }
        
        [DataMember]
        public string AgentLastName { get; set; }

        /// <summary>
        /// An int flag, serialized as a number rather than a boolean.
        /// </summary>
        [DataMember]
        public int IsOfficerOfCorp { get; set; }

        [DataMember]
        public string CorpLegalName { get; set; }

        [DataMember]
        public string CorpTaxID { get; set; }

        [DataMember]
        public string StateList { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

    }
}
