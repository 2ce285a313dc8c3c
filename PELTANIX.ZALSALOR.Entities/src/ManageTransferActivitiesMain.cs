/*
 * Data contracts for transfer activities. A common base holds the activity ID, the activity type
 * and the company. Two subclasses add the fields for replacing a contract template and for
 * replacing an arrangement. When a subclass is serialized, the base members are written before its
 * own members. Both subclasses also carry a CustomFilterInfo from Common.Entities.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using PELTANIX.ZALSALOR.STS.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Base of ReplaceContractTemplateMain and ReplaceArrangementMain, so any member added here
    /// becomes part of both contracts.
    /// </summary>
    [DataContract(Namespace = "http://www.entities.example")]
    public class ManageTransferActivitiesMain : BaseEntity
    {
        [DataMember]
        public int ManageTransferActivityID { get; set; }

        [DataMember]
        public int ActivityTypeID { get; set; }

        [DataMember]
        public string ActivityType { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
        
    }
    
    [DataContract(Namespace = "http://www.entities.example")]
    public class ReplaceContractTemplateMain: ManageTransferActivitiesMain
    {
        [DataMember]
        public int ReplaceContractTemplateID { get; set; }

        /// <summary>
        /// The old and new template IDs are nullable, so either one can be absent without being
        /// read as ID 0.
        /// </summary>
        [DataMember]
        public int? OldContractTemplateID { get; set; }

        [DataMember]
        public string OldContractTemplate { get; set; }

        [DataMember]
        public int? NewContractTemplateID { get; set; }

        [DataMember]
        public string NewContractTemplate { get; set; }

        /// <summary>
        /// Both ends of the date range are nullable. This class does not check that ReplaceFromDate
        /// comes before ReplaceToDate.
        /// </summary>
        [DataMember]
        public DateTime? ReplaceFromDate { get; set; }

        [DataMember]
        public DateTime? ReplaceToDate { get; set; }
        
        [DataMember]
        public int? ReCalculationOptionID { get; set; }

        [DataMember]
        public string ReCalculationOption { get; set; }

        [DataMember]
        public int? ApplyToID { get; set; }

        [DataMember]
        public string ApplyTo { get; set; }

        [DataMember]
        public bool IsRecalculateDependentRecords { get; set; }

        [DataMember]
        public bool IsRecalculateRatesSame { get; set; }

        [DataMember]
        public string Comments { get; set; }

        /// <summary>
        /// Written with its full namespace so the type always resolves to the Common.Entities one,
        /// even though other entity namespaces are imported. Because the property name starts with
        /// a lowercase letter, the element name on the wire does too.
        /// </summary>
        [DataMember]
        public PELTANIX.ZALSALOR.Common.Entities.CustomFilterInfo customFilterInfo { get; set; }

        /// <summary>
        /// Named IsProcessedID here but IsProcessed in ReplaceArrangementMain, so the two contracts
        /// use different element names for their int processing field.
        /// </summary>
        [DataMember]
        public int IsProcessedID { get; set; }
    }

    [DataContract(Namespace = "http://www.entities.example")]
    public class ReplaceArrangementMain : ManageTransferActivitiesMain
    {
        [DataMember]
        public int ReplaceArrangementID { get; set; }

        [DataMember]
        public int? OldArrangementID { get; set; }

        [DataMember]
        public string OldArrangementCode { get; set; }

        [DataMember]
        public int? NewArrangementID { get; set; }

        [DataMember]
        public string NewArrangementCode { get; set; }

        [DataMember]
        public DateTime? OldEndDate { get; set; }

        [DataMember]
        public DateTime? NewFromDate { get; set; }

        [DataMember]
        public DateTime? NewEndDate { get; set; }

        [DataMember]
        public int? OldCompHierarchyID { get; set; }

        [DataMember]
        public int? NewCompHierarchyID { get; set; }

        [DataMember]
        public Boolean ChargeBackOnOldArrangement { get; set; }

        [DataMember]
        public Boolean PayOnNewArrangement { get; set; }

        /// <summary>
        /// One string, not a collection. Any list of policies has to be encoded in this text by
        /// agreement between callers.
        /// </summary>
        [DataMember]
        public string PolicyIDs { get; set; }

        [DataMember]
        public int PreviewTransferID { get; set; }

        [DataMember]
        public int IsProcessed { get; set; }
        /// <summary>
        /// This property has no DataMember attribute, so DataContractSerializer leaves it out. It
        /// keeps its value only on the in-process object and is lost on serialization.
        /// </summary>
        public PELTANIX.ZALSALOR.Common.Entities.CustomFilterInfo ArrangementRules { get; set; }
    }
    
}
