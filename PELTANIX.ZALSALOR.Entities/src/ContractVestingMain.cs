/*
 * Carries one vesting configuration as a data-contract entity built on BaseEntity: dates, caps,
 * rule texts, filter objects and nested additional-info objects. Every property is marked
 * DataMember, so all of them are serialized under the contract name and namespace. Renaming the
 * contract or any member changes what existing consumers receive.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ContractVestingMain", Namespace = "http://www.vendor.example")]
    public class ContractVestingMain : BaseEntity
    {
        [DataMember]
        public int ContractVestingID { get; set; }       
        [DataMember]
        public int VestingEntityID { get; set; }        
        [DataMember]
        public int VestingEntityTypeID { get; set; }       
        /// <summary>
        /// EntityID and EntityTypeID are nullable, unlike VestingEntityID and VestingEntityTypeID,
        /// so a null here stays distinct from zero when serialized.
        /// </summary>
        [DataMember]
        public int? EntityID { get; set; }       
        [DataMember]
        public int? EntityTypeID { get; set; }        
        [DataMember]
        public DateTime? StartDate { get; set; }        
        [DataMember]
        public DateTime? EndDate { get; set; }       
        [DataMember]
        public decimal? FrequencyCap { get; set; }        
        [DataMember]
        public decimal? TotalCap { get; set; }   
        /// <summary>
        /// Nothing in this class ties IsIndefinite to EndDate, so a caller may set both at once.
        /// </summary>
        [DataMember]
        public bool IsIndefinite { get; set; }  
        [DataMember]
        public int? VestingYears { get; set; }  
        [DataMember]
        public decimal? VestingPercentage { get; set; }       
        /// <summary>
        /// Each numeric ID and its text, here and for DeactivateFrequency, are set independently,
        /// and the class keeps no link between them.
        /// </summary>
        [DataMember]
        public int NonVestedID { get; set; }        
        [DataMember]
        public string NonVested { get; set; }
        [DataMember]
        public int? HierarchyLevel { get; set; }       
        [DataMember]
        public string CriteriaCode { get; set; }       
        [DataMember]
        public string EligibilityRule { get; set; }        
        [DataMember]
        public string DeactivateRule { get; set; }
        [DataMember]
        public string YearEndRule { get; set; }        
        [DataMember]
        public int DeactivateFrequencyID { get; set; }        
        [DataMember]
        public string DeactivateFrequency { get; set; }
        [DataMember]
        public int? DeactivateRuleMonths { get; set; }        
        [DataMember]
        public string VestingExcludedEvents { get; set; }       
        /// <summary>
        /// Has no initializer, so the list stays null until it is assigned.
        /// </summary>
        [DataMember]
        public List<UDField> VestingCriteriaConfigFields { get; set; }       
        /// <summary>
        /// Each of the three filter objects sits beside its matching rule string, and neither is
        /// derived from the other here.
        /// </summary>
        [DataMember]
        public CustomFilterInfo EligibilityRulesFilterInfo { get; set; }        
        [DataMember]
        public CustomFilterInfo DeactivateRulesFilterInfo { get; set; }     
        [DataMember]
        public CustomFilterInfo YearEndProcessRulesFilterInfo { get; set; }      
        [DataMember]
        public ContractNameVestingAdditionalInfo ContractNameVestingAdditionalInformation { get; set; }      
        [DataMember]
        public AgentContractVestingAdditionalInfo AgentContractVestingAdditionalInformation { get; set; }      
        [DataMember]
        public int? SpecificPayeeID { get; set; }      
        [DataMember]
        public AgentBase Agent { get; set; }
    }
}
