using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Base.Entities;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Subscriber aggregates its dependents, adjustments, coverages, cross references and address
    /// contact so one record carries the whole subscriber graph. The contract Name and Namespace
    /// set the wire identity, so clients keep matching even if the class is renamed; changing
    /// either string breaks them. None of the members set IsRequired, so any list or the address
    /// may arrive null when the sender leaves it out, and callers must check for null before
    /// iterating.
    /// </summary>
    [DataContract(Name = "Subscriber", Namespace = "http://www.contracts.example")]
    public class Subscriber : SubscriberMain
    {
        /// <summary>
        /// Gets or sets the subscriber dependent information.
        /// </summary>
        /// <value>
        /// The subscriber dependent information.
        /// </value>
        [DataMember]
        public List<SubscriberDependent> SubscriberDependentList { get; set; }

        /// <summary>
        /// Gets or sets the subscriber adjustment information.
        /// </summary>
        /// <value>
        /// The subscriber adjustment information.
        /// </value>
        [DataMember]
        public List<SubscriberAdjustment> SubscriberAdjustmentList { get; set; }
        /// <summary>
        /// Gets or sets the subscriber coverage information.
        /// </summary>
        /// <value>
        /// The subscriber coverage information.
        /// </value>
        [DataMember]
        public List<SubscriberCoverage> SubscriberCoverageList { get; set; }

        /// <summary>
        /// Gets or sets the EntityCrossReferenceList information
        /// </summary>
        [DataMember]
        public List<EntityCrossReference> EntityCrossReferenceList { get; set; }
        /// <summary>
        /// Gets or sets the address/contact information for Subscriber
        /// </summary>
        [DataMember]
        public AddressContact SubscriberAddressContact { get; set; }
    }
    /// <summary>
    /// Subscribers class representing a list of subscriber from the subscriber view 
    /// </summary>
    [DataContract(Name = "Subscribers", Namespace = "http://www.contracts.example")]
    public class Subscribers: BaseEntity
    {
        /// <summary>
        /// Gets or sets the subscriber information.
        /// </summary>
        /// <value>
        /// The list of subscribers.
        /// </value>
        [DataMember]
        public List<Subscriber> SubscriberList { get; set; }
    }
    /// <summary>
    /// SubscriberDependent class representing fields of views: subscriber dependent, dependent communication, 
    /// dependent party identification, dependent demographics records
    /// </summary>
    [DataContract(Name = "SubscriberDependent", Namespace = "http://www.contracts.example")]
    public class SubscriberDependent : SubscriberDependentMain
    {
        /// <summary>
        /// Gets or sets the subscriber dependent alternate ids (aka agent cross reference).
        /// </summary>
        /// <value>
        /// The agent cross reference.
        /// </value>
        [DataMember]
        public List<AgentCrossReference> AlternateIDs { get; set; }
    }
    /// <summary>
    /// SubscriberDependents class representing a list of subscriber dependent from the subscriber dependent view 
    /// </summary>
    [DataContract(Name = "SubscriberDependents", Namespace = "http://www.contracts.example")]
    public class SubscriberDependents : BaseEntity
    {
        /// <summary>
        /// Gets or sets the subscriber dependent information.
        /// </summary>
        /// <value>
        /// The list of subscriber dependents.
        /// </value>
        [DataMember]
        public List<SubscriberDependent> SubscriberDependentList { get; set; }
    }
    /// <summary>
    /// SubscriberAdjustment class representing fields of views: subscriber adjustment,
    /// </summary>
    [DataContract(Name = "SubscriberAdjustment", Namespace = "http://www.contracts.example")]
    public class SubscriberAdjustment : SubscriberAdjustmentMain
    {
     
    }
    /// <summary>
    /// SubscriberAdjustments class representing a list of subscriber adjustment from the subscriber adjustment view 
    /// </summary>
    [DataContract(Name = "SubscriberAdjustments", Namespace = "http://www.contracts.example")]
    public class SubscriberAdjustments : BaseEntity
    {
        /// <summary>
        /// Gets or sets the Subscriber Adjustment information.
        /// </summary>
        /// <value>
        /// The list of subscriber adjustment.
        /// </value>
        [DataMember]
        public List<SubscriberAdjustment> SubscriberAdjustmentList { get; set; }
    }
    /// <summary>
    /// SubscriberBeneficiary class representing fields of views: subscriber beneficiary,
    /// </summary>
    [DataContract(Name = "SubscriberBeneficiary", Namespace = "http://www.contracts.example")]
    public class SubscriberBeneficiary : SubscriberBeneficiaryMain
    {
    }
    /// <summary>
    /// SubscriberBeneficiaries class representing a list of subscriber beneficiary from the subscriber beneficiary view 
    /// </summary>
    [DataContract(Name = "SubscriberBeneficiaries", Namespace = "http://www.contracts.example")]
    public class SubscriberBeneficiaries : BaseEntity
    {
        /// <summary>
        /// Gets or sets the Subscriber Beneficiary information.
        /// </summary>
        /// <value>
        /// The list of subscriber beneficiary.
        /// </value>
        [DataMember]
        public List<SubscriberBeneficiary> SubscriberBeneficiaryList { get; set; }
    }
    /// <summary>
    /// SubscriberBeneficiaryCoverage class representing fields of views: subscriber beneficiary coverage,
    /// </summary>
    [DataContract(Name = "SubscriberBeneficiaryCoverage", Namespace = "http://www.contracts.example")]
    public class SubscriberBeneficiaryCoverage : SubscriberBeneficiaryCoverageMain
    {
    }
    /// <summary>
    /// SubscriberBeneficiaryCoverages class representing a list of subscriber Beneficiary Coverage from the subscriber Beneficiary Coverage view 
    /// </summary>
    [DataContract(Name = "SubscriberBeneficiaryCoverages", Namespace = "http://www.contracts.example")]
    public class SubscriberBeneficiaryCoverages : BaseEntity
    {
        /// <summary>
        /// Gets or sets the Subscriber Beneficiary Coverage information.
        /// </summary>
        /// <value>
        /// The list of subscriber Beneficiary Coverage.
        /// </value>
        [DataMember]
        public List<SubscriberBeneficiaryCoverage> SubscriberBeneficiaryCoverageList { get; set; }
    }
    /// <summary>
    /// SubscriberCoverage class representing fields of views: subscriber coverage,
    /// </summary>
    [DataContract(Name = "SubscriberCoverage", Namespace = "http://www.contracts.example")]
    public class SubscriberCoverage : SubscriberCoverageMain
    {

    }
    /// <summary>
    /// SubscriberCoverages class representing a list of subscriber coverage from the subscriber coverage view 
    /// </summary>
    [DataContract(Name = "SubscriberCoverages", Namespace = "http://www.contracts.example")]
    public class SubscriberCoverages : BaseEntity
    {
        /// <summary>
        /// Gets or sets the subscriber coverage information.
        /// </summary>
        /// <value>
        /// The list of subscriber coverages.
        /// </value>
        [DataMember]
        public List<SubscriberCoverage> SubscriberCoverageList { get; set; }
    }
    /// <summary>
    /// SubscriberSearchCriteria class representing fields of view SubscriberSearchCriteriaView.
    /// </summary>
    [DataContract(Name = "SubscriberSearchCriteria", Namespace = "http://www.contracts.example")]
    public class SubscriberSearchCriteria: SubscriberSearchCriteriaMain
    {
    }

    /// <summary>
    /// SubscriberBillGroupChangeCriteria class representing fields of view SubscriberBillGroupChange.
    /// </summary>
    [DataContract(Name = "SubscriberBillGroupChangeCriteria", Namespace = "http://www.contracts.example")]
    public class SubscriberBillGroupChangeCriteria : SubscriberBillGroupChangeCriteriaMain
    {
    }
    /// <summary>
    /// CustomerContact class represents the CustomerContactView
    /// </summary>
    [DataContract(Name = "CustomerContact", Namespace = "http://www.contracts.example")]
    public class CustomerContact : CustomerContactMain
    {
    }

    /// <summary>
    /// UDEEntity class represents the UDEEntityView
    /// </summary>
    [DataContract(Name = "UDEEntity", Namespace = "http://www.contracts.example")]
    public class UDEEntity : UDEEntityMain
    {
    }

    /// <summary>
    /// UDERelation class represents the UDERelationView
    /// </summary>
    [DataContract(Name = "UDERelation", Namespace = "http://www.contracts.example")]
    public class UDERelation : UDERelationMain
    {
    }

    /// <summary>
    /// UDEParentEntity class represents the UDEParentEntityView
    /// </summary>
    [DataContract(Name = "UDEParentEntity", Namespace = "http://www.contracts.example")]
    public class UDEParentEntity : UDEParentEntityMain
    {
    }

    /// <summary>
    /// UDEPickListEntity class represents the UDEPickListEntityView
    /// </summary>
    [DataContract(Name = "UDEPickListEntity", Namespace = "http://www.contracts.example")]
    public class UDEPickListEntity : UDEPickListEntityMain
    {
    }

    /// <summary>
    /// UDETableField class represents the UDETableFieldView
    /// </summary>
    [DataContract(Name = "UDETableField", Namespace = "http://www.contracts.example")]
    public class UDETableField : UDETableFieldMain
    {

    }

    /// <summary>
    /// UDELayoutGroup class represents the UDELayoutGroupView
    /// </summary>
    [DataContract(Name = "UDELayoutGroup", Namespace = "http://www.contracts.example")]
    public class UDELayoutGroup : UDELayoutGroupMain
    {
    }

    /// <summary>
    /// UDELayoutGroups class representing a list of UDE Layout Group
    /// </summary>
    [DataContract(Name = "UDELayoutGroups", Namespace = "http://www.contracts.example")]
    public class UDELayoutGroups: BaseEntity
    {
        /// <summary>
        /// Gets or sets the UDE Layout Group information.
        /// </summary>
        /// <value>
        /// The list of UDELayoutGroup.
        /// </value>
        [DataMember]
        public List<UDELayoutGroup> UDELayoutGroupList { get; set; }
    }

}
