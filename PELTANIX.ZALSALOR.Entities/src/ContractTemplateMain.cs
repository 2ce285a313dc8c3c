using System;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Object holds all static members that need to be serialized and exchanged.
    /// Maps to the following database tables
    /// BK_AVCSC_ContractStructure
    /// </summary>
    [DataContract(Name = "Contract Template Main", Namespace = "http://www.ecssi.org")]
    public class ContractTemplateMain: ContractTemplateBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ContractTemplateMain()
        {
            // These are pre-filled so callers can set nested fields without null checks. The
            // DataContractSerializer does not run constructors when it reads a message.
            Schedule = new ScheduleBase();
            // So a deserialized instance can still hold null here if the payload leaves the member
            // out. Code that reads a received template should not rely on this constructor.
            Company = new CompanyBase();
        }

        /// <summary>
        /// Gets and sets IsDynamicTemplate
        /// </summary>
        [DataMember]
        public bool IsDynamicTemplate { get; set; }

        /// <summary>
        /// Gets and sets StartDate
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets and sets EndDate
        /// </summary>
        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets and sets CommissionType
        /// </summary>
        [DataMember]
        public string CommissionType { get; set; }

        /// <summary>
        /// Gets and sets CommissionTypeID
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Commission Type")]
        public int CommissionTypeID { get; set; }


        /// <summary>
        /// Gets and sets ProductItemTypeID
        /// </summary>
        [DataMember]
        public int ProductItemTypeID { get; set; }

        /// <summary>
        /// Gets and sets ScheduleIDs
        /// </summary>
        [DataMember]
        public string ScheduleIDs { get; set; }

        /// <summary>
        /// Gets and sets ScheduleNames
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string ScheduleNames { get; set; }

        /// <summary>
        /// Gets and sets TemplateTypeID
        /// </summary>
        [DataMember]
        public int TemplateTypeID { get; set; }

        /// <summary>
        /// Gets and sets TemplateType
        /// </summary>
        [DataMember]
        public string TemplateType { get; set; }

        /// <summary>
        /// Gets and sets Frequency
        /// </summary>
        [DataMember]
        public string Frequency { get; set; }

        /// <summary>
        /// Gets and sets FrequencyID
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Commission Frequency")]
        public int FrequencyID { get; set; }

        /// <summary>
        /// Gets and sets IsFlatORTieredComm
        /// </summary>
        [DataMember]
        public bool IsFlatORTieredComm { get; set; }

        /// <summary>
        /// Gets and sets IsOnlineORByline
        /// </summary>
        [DataMember]
        public bool IsOnlineORByline { get; set; }

        /// <summary>
        /// Gets and sets IsPercentageORFlatAmt
        /// </summary>
        [DataMember]
        public bool IsPercentageORFlatAmt { get; set; }

        /// <summary>
        /// Gets and sets ApplyTo
        /// </summary>
        [DataMember]
        public string ApplyTo { get; set; }

        /// <summary>
        /// Gets and sets ApplyToID
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "ApplyTo")]
        public int ApplyToID { get; set; }

       
        /// <summary>
        /// Gets and sets RangeXText
        /// </summary>
        [DataMember]
        public string RangeXText { get; set; }

        /// <summary>
        /// Gets and sets RangeXID
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "RangeXY")]
        public int RangeXID { get; set; }

        /// <summary>
        /// Gets and sets RangeYID
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "RangeXY")]
        public int RangeYID { get; set; }

        /// <summary>
        /// Gets and sets RangeYText
        /// </summary>
        [DataMember]
        public string RangeYText { get; set; }

        /// <summary>
        /// Gets and sets RangeZText
        /// </summary>
        [DataMember]
        public string RangeZText { get; set; }

        /// <summary>
        /// Gets and sets RangeZID
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "RangeZ")]
        public int RangeZID { get; set; }

        /// <summary>
        /// Gets and sets RangeAlphaText
        /// </summary>
        [DataMember]
        public string RangeAlphaText { get; set; }

        /// <summary>
        /// Gets and sets RangeAlphaID
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Range Alpha")]
        public int RangeAlphaID { get; set; }

        /// <summary>
        /// Gets and sets RetroLineRangeID
        /// </summary>
        [DataMember]
        public int RetroLineRangeID { get; set; }

        /// <summary>
        /// Gets and sets RetroLineRange
        /// </summary>
        [DataMember]
        public string RetroLineRange { get; set; }

        /// <summary>
        /// Gets and sets IsRetroLine
        /// </summary>
        [DataMember]
        public bool IsRetroLine { get; set; }

        /// <summary>
        /// Gets and sets Contract ConfigurationField 
        /// </summary>
        [DataMember]
        public CTConfigurationFieldInfo ConfigurationFieldInformation { get; set; }

        /// <summary>
        /// Gets and sets NetTieredValueID
        /// </summary>
        [DataMember]
        public int NetTieredValueID { get; set; }

        /// <summary>
        /// Gets and sets NetTieredValue
        /// </summary>
        [DataMember]
        public String NetTieredValue { get; set; }

    }
}
