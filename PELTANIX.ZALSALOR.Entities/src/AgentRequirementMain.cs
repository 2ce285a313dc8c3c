/*
 * Defines two data-contract entities for a requirement attached to an agent. The base type holds
 * the requirement identity, the owning entity and its type, and the related agent and company. The
 * derived type adds checklist, status, result and date details. Both derive from BaseEntity, and
 * only members marked DataMember are serialized. Several int IDs carry LookUp attributes that bind
 * them to lookup lists by key, and string members such as Status, Checklist and Result sit beside
 * those IDs.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Serializers use the contract name given here, not the CLR type name, so renaming the class
    /// leaves the wire format unchanged, while changing Name breaks it.
    /// </summary>
    [DataContract(Name = "AgentRequirementBase", Namespace = "http://www.vendor.example"),
     CustomAttribute("AgentRequirementBase", "AgentRequirementBase")]
    public class AgentRequirementBase : BaseEntity
    {
        [DataMember]
        public int RequirementID { get; set; }

        [DataMember]
        public string RequirementName { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        /// <summary>
        /// SelectedValueMode Key binds the stored value to the lookup entry's key, which matches
        /// this property being an int rather than text.
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "EntityType", SelectedValueMode = DisplayType.Key)]
        public int EntityTypeID { get; set; }

        [DataMember]
        public AgentBase Agent { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }

    /// <summary>
    /// Inherits every base DataMember, so a serialized AgentRequirementMain carries the base fields
    /// plus those declared below.
    /// </summary>
    [DataContract(Name = "AgentRequirementMain", Namespace = "http://www.vendor.example"),
    CustomAttribute("AgentRequirementMain", "AgentRequirementMain")]
    public class AgentRequirementMain : AgentRequirementBase
    {
        [DataMember]
        public int AppointeeID { get; set; }

        [DataMember]
        public int CategoryID { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Process Checklist Status", ShowChildItems = "0", SelectedValueMode = DisplayType.Key)]
        public int StatusID { get; set; }

        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Date and StatusDate are nullable, so a missing date serializes as null rather than
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public string Information { get; set; }

        [DataMember]
        public string RAName { get; set; }

        [DataMember]
        public string GO { get; set; }

         [DataMember]
        public int GOID { get; set; }

        [DataMember]
        public int ProcessChecklistID { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Process Checklist Name", ShowChildItems = "0", SelectedValueMode = DisplayType.Key)]
        public int ChecklistID { get; set; }

        [DataMember]
        public string Checklist { get; set; }

        [DataMember]
        public DateTime? StatusDate { get; set; }

         [DataMember]
         [LookUp(CategoryName = "Process Checklist Result", ShowChildItems = "0", SelectedValueMode = DisplayType.Key)]
        public int ResultID { get; set; }

        [DataMember]
        public string Result { get; set; }

        [DataMember]
        public AgentRequirementAdditionalInfo AgentRequirementAdditionalInformation { get; set; }
    }
}
