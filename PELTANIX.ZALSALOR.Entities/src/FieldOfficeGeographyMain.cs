/*
 * Two serializable shapes: FieldOfficeGeographyMain ties a LocationCode to a FieldOfficeBase and
 * an extra-info object, and GeographyRuleMain holds one condition row of a filter. Neither type
 * refers to the other; they share only the BaseEntity base.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example", Name = "FieldOfficeGeographyMain")]
    public class FieldOfficeGeographyMain:BaseEntity
    {
        [DataMember]
        public int FieldOfficeGeographyID { get; set; }

        [DataMember]
        public string LocationCode { get; set; }

        /// <summary>
        /// Declared as FieldOfficeBase, so the contract here covers only the base office fields.
        /// </summary>
        [DataMember]
        public FieldOfficeBase FieldOffice { get; set; }

        [DataMember]
        public FieldOfficeGeographyAdditionalInfo FieldOfficeGeographyAdditionalInformation { get; set; }
    }

    [DataContract(Namespace = "http://www.vendor.example", Name = "GeographyRuleMain")]
    public class GeographyRuleMain : BaseEntity
    {
        [DataMember]
        public int FilterConditionDetailID { get; set; }

        [DataMember]
        public int FilterConditionID { get; set; }

        /// <summary>
        /// The display form and the original form of the same condition are kept as separate
        /// strings, and nothing here keeps them in step.
        /// </summary>
        [DataMember]
        public string DisplayCondition { get; set; }

        [DataMember]
        public string OriginalCondition { get; set; }

        [DataMember]
        public string LogicalOperator { get; set; }
    }
}
