/*
 * Describes quota templates and their targets. QuotaTemplateBase identifies a template by ID,
 * name, code, GUID and company. QuotaTemplateMain adds an optional date range, measure, frequency,
 * target-by choice, template type and configuration fields. QuotaTemplateRatesMain attaches a
 * target value and target frequency for one entity to a template.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The contract names contain spaces and differ from the class names, so the serialized type
    /// name is this string, not QuotaTemplateBase.
    /// </summary>
    [DataContract(Name = "Quota Template Base", Namespace = "http://www.contracts.example")]
    public class QuotaTemplateBase : BaseEntity
    {
        [DataMember]
        public int QuotaTemplateID { get; set; }

        [DataMember]
        public string QuotaTemplateName { get; set; }

        [DataMember]
        public string QuotaTemplateCode { get; set; }

        [DataMember]
        public String QuotaTemplateGUID { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }

    [DataContract(Name = "Quota Template Main", Namespace = "http://www.contracts.example")]
    public class QuotaTemplateMain : QuotaTemplateBase
    {
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public int MeasureID { get; set; }

        [DataMember]
        public string MeasureName { get; set; }

        /// <summary>
        /// Measure, frequency, target-by and template type are each held as an ID with a text name
        /// beside it, and the two are set independently.
        /// </summary>
        [DataMember]
        public string Frequency { get; set; }

        [DataMember]
        public int FrequencyID { get; set; }

        [DataMember]
        public string TargetBy { get; set; }

        [DataMember]
        public int TargetByID { get; set; }

        [DataMember]
        public QTConfigurationFieldInfo ConfigurationFieldInformation { get; set; }

        [DataMember]
        public int TemplateTypeID
        {
            get; set;
        }

        [DataMember]
        public string TemplateType { get; set; }
    }

    [DataContract(Name = "Quota Template Rates Main", Namespace = "http://www.contracts.example")]
    public class QuotaTemplateRatesMain : BaseEntity
    {
        /// <summary>
        /// The template is declared as QuotaTemplateBase, so a rate row's contract describes only
        /// the base identity fields, not the dates, measure or frequency of QuotaTemplateMain.
        /// </summary>
        [DataMember]
        public QuotaTemplateBase QuotaTemplate { get; set; }

        [DataMember]
        public decimal TargetValue { get; set; }

        [DataMember]
        public string TargetFrequencyText { get; set; }

        [DataMember]
        public int TargetFrequencyID { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public string EntityName { get; set; }
    }
}
