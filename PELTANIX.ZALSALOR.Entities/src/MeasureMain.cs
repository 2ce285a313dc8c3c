/*
 * Data contracts that describe measures. MeasureBase holds the ID, name, GUID and company.
 * MeasureMain adds the query text, selection settings, frequency, value range and type data. Other
 * classes refer to a measure through a MeasureBase and hold its data sources, by-fields,
 * expressions, filter conditions and advanced column definitions. A filter condition detail links
 * to its condition through MeasureFilterConditionID, not through an object reference. Several text
 * members are marked AllowHtml so that MVC model binding accepts markup in them.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The other classes here type their Measure reference as this base class, so only these four
    /// members belong to their contracts for that reference.
    /// </summary>
    [DataContract(Namespace = "http://www.entities.example", Name = "MeasureBase")]
    public class MeasureBase : BaseEntity
    {
        [DataMember]
        public int MeasureID { get; set; }

        /// <summary>
        /// AllowHtml exempts this property from ASP.NET MVC request validation. A posted value that
        /// contains markup binds instead of being rejected.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string MeasureName { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        [DataMember]
        public string MeasureGUID { get; set; }
    }

    [DataContract(Namespace = "http://www.entities.example", Name = "MeasureMain")]
    public class MeasureMain:MeasureBase
    {
        /// <summary>
        /// Query, QueryJoin, SourceQuery and the selected field and function are plain strings.
        /// Nothing in this class validates them.
        /// </summary>
        [DataMember]
        public string Query { get; set; }

        [DataMember]
        public string QueryJoin { get; set; }

        [DataMember]
        public string SelectedField { get; set; }

        [DataMember]
        public string SelectedFieldAlias { get; set; }

        [DataMember]
        public string SelectedFunction { get; set; }

        [DataMember]
        public bool IsDiscrete { get; set; }

        [DataMember]
        public bool IsSimple { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public string SourceQuery { get; set; }

        /// <summary>
        /// A single string for something named as a set of IDs. Its separator and format are not
        /// defined here.
        /// </summary>
        [DataMember]
        public string CommissionMDVIDs { get; set; }

        /// <summary>
        /// MinValue, MaxValue and IncrementBy are non-nullable decimals, so values missing from the
        /// data arrive as 0. This class does not enforce that MinValue is less than or equal to
        /// MaxValue.
        /// </summary>
        [DataMember]
        public decimal MinValue { get; set; }

        [DataMember]
        public decimal MaxValue { get; set; }

        [DataMember]
        public decimal IncrementBy { get; set; }

        [DataMember]
        public bool IsBaseMeasure { get; set; }
        [DataMember]
        public int MeasureFrequencyID { get; set; }

        [DataMember]
        public string MeasureFrequency { get; set; }

        [DataMember]
        public bool IsPreProcessMeasure { get; set; }

        [DataMember]
        public int MeasureFrequencyDay { get; set; }

        [DataMember]
        [AllowHtml]
        public string MeasureCode { get; set; }

        [DataMember]
        public int MeasureTypeID { get; set; }

        [DataMember]
        public string MeasureType { get; set; }

        [DataMember]
        public string CalculationTypeIDs { get; set; }

        [DataMember]
        public string TemplateTypeIDs { get; set; }

        [DataMember]
        public Boolean IsByLineMeasure { get; set; }

        [DataMember]
        public string AllIdentifier { get; set; }

        /// <summary>
        /// Unlike the decimal range members, this is an int, so fractional values cannot be
        /// carried.
        /// </summary>
        [DataMember]
        public int MaxRate { get; set; }

    }

    [DataContract(Namespace = "http://www.entities.example", Name = "MeasureDataSourceMain")]
    public class MeasureDataSourceMain:BaseEntity
    {
        [DataMember]
        public int MeasureDataSourceID { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public MeasureBase Measure { get; set; }
    }

    [DataContract(Namespace = "http://www.entities.example", Name = "MeasureByFieldMain")]
    public class MeasureByFieldMain:BaseEntity
    {
        [DataMember]
        public int MeasureByFieldID { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string FieldNameAlias { get; set; }

        /// <summary>
        /// The member has no space before its brace, but the serializer still names it by the
        /// property name.
        /// </summary>
        [DataMember]
        public int CommissionMDVFieldID{ get; set; }

        [DataMember]
        public MeasureBase Measure { get; set; }
    }

    [DataContract(Namespace = "http://www.entities.example", Name = "MeasureExpressionMain")]
    public class MeasureExpressionMain : BaseEntity
    {
        [DataMember]
        public MeasureBase Measure { get; set; }

        [DataMember]
        public int MeasureExpressionID { get; set; }

        [DataMember]
        [AllowHtml]
        public string ExpressionName { get; set; }

        /// <summary>
        /// Both the expression name and its text accept markup through AllowHtml. The text is
        /// stored as given, with no parsing here.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string ExpressionText { get; set; }
    }
    [DataContract(Namespace = "http://www.entities.example", Name = "MeasureFilterConditionMain")]
    public class MeasureFilterConditionMain : BaseEntity
    {
        [DataMember]
        public MeasureBase Measure { get; set; }

        [DataMember]
        public int MeasureFilterConditionID { get; set; }

        [DataMember]
        [AllowHtml]
        public string RuleDescription { get; set; }

        [DataMember]
        [AllowHtml]
        public string WhereQuery { get; set; }
    }
    /// <summary>
    /// Refers to its parent condition only by MeasureFilterConditionID, so the caller must match
    /// that ID to a MeasureFilterConditionMain.
    /// </summary>
    [DataContract(Namespace = "http://www.entities.example", Name = "MeasureFilterConditionDetailMain")]
    public class MeasureFilterConditionDetailMain : BaseEntity
    {
        [DataMember]
        public int MeasureFilterConditionDetailID { get; set; }

        [DataMember]
        public int MeasureFilterConditionID { get; set; }

        [DataMember]
        [AllowHtml]
        public string DisplayCondition { get; set; }

        /// <summary>
        /// DisplayCondition and OriginalCondition are separate strings, and nothing here keeps them
        /// in step. LogicalOperator is also free text.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string OriginalCondition { get; set; }

        [DataMember]
        public string LogicalOperator { get; set; }
    }

    [DataContract(Namespace = "http://www.entities.example", Name = "AdvanceMeasureDefinitionMain")]
    public class AdvanceMeasureDefinitionMain : BaseEntity
    {
        [DataMember]
        public MeasureBase Measure { get; set; }

        [DataMember]
        public int AdvanceMeasureDefinitionID { get; set; }

        [DataMember]
        public string ColumnName { get; set; }

        [DataMember]
        [AllowHtml]
        public string DataType { get; set; }
    }
}
