using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using PELTANIX.ZALSALOR.STS.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The contract name comes from the class name, not the file name. Renaming the class renames
    /// it on the wire.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class AdvanceTemplateSelectionCriteriaMain : BaseEntity
    {
        /// <summary>
        /// This ID links the criteria row to its template detail. It is zero on a record that has
        /// not been saved.
        /// </summary>
        [DataMember]
        public int AdvanceTemplateDetailID { get; set; }

        /// <summary>
        /// Nullable decimal, so an empty field stays distinct from zero months. AdvanceMonth below
        /// is a separate int member, and the two are not kept in step here.
        /// </summary>
        [DataMember]
        public decimal? AdvanceMonths { get; set; }

        /// <summary>
        /// A missing value deserializes as 0, because int cannot be null.
        /// </summary>
        [DataMember]
        public int AdvanceMonth { get; set; }

        [DataMember]
        public bool IsHoldAdvance { get; set; }

        /// <summary>
        /// HoldTypeID and HoldType travel side by side. Nothing here keeps the text in line with
        /// the ID.
        /// </summary>
        [DataMember]
        public int HoldTypeID { get; set; }

        [DataMember]
        public string HoldType { get; set; }

        /// <summary>
        /// Null means no hold value was entered, which is different from a hold of zero.
        /// </summary>
        [DataMember]
        public decimal? HoldValue { get; set; }

        /// <summary>
        /// ApplyOnID and ApplyOn are paired like the hold fields. IgnoreCTApplyOn below governs
        /// whether they are used.
        /// </summary>
        [DataMember]
        public int ApplyOnID { get; set; }

        [DataMember]
        public string ApplyOn { get; set; }

        [DataMember]
        public bool IsRateFromTemplate { get; set; }

        [DataMember]
        public string RateType { get; set; }

        /// <summary>
        /// Nullable, so an empty rate is not taken as a zero rate.
        /// </summary>
        [DataMember]
        public decimal? RateValue { get; set; }

        /// <summary>
        /// Gets or sets the template criteria configuration fields.
        /// </summary>
        /// <value>
        /// The template criteria configuration fields.
        /// </value>
        [DataMember]
        public List<UDField> TemplateCriteriaConfigFields { get; set; }

        /// <summary>
        /// Gets or sets the advance template.
        /// </summary>
        /// <value>
        /// The advance template.
        /// </value>
        [DataMember]
        public AdvanceTemplateBase AdvanceTemplate { get; set; }

        /// <summary>
        /// This type ID and its text label come as a pair, like the other ID/name fields.
        /// </summary>
        [DataMember]
        public int AdvanceMonthsTypeID { get; set; }

        [DataMember]
        public string AdvanceMonthsType { get; set; }
        /// <summary>
        ///  Gets or sets the TemplateTypeID
        /// </summary>
        [DataMember]
        public int TemplateTypeID { get; set; }

        /// <summary>
        ///  Gets or sets the TemplateType
        /// </summary>
        [DataMember]
        public string TemplateType { get; set; }

        /// <summary>
        /// Gets or sets the Advance template selection criteria Additional Info.
        /// </summary>
        /// <value>
        /// The advance template selection criteria Additional Info.
        /// </value>
        [DataMember]
        public TemplateSelectionCriteriaAdditionalInfo TemplateSelectionCriteriaAdditionalInformation { get; set; }

        /// <summary>
        ///  Gets or sets Whether to apply the ApplyOn in TemplateCriteria
        /// </summary>
        [DataMember]
        public bool IgnoreCTApplyOn { get; set; }
    }
}
