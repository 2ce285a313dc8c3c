/*
 * Contracts for measure definitions. Measure extends its base with three child lists: data
 * sources, by-fields and advance definitions. MeasureFilterCondition nests its own detail rows,
 * and the remaining classes add only their wire names. No list in this file refers to
 * MeasureExpression, so it travels on its own.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    #region Measure
    /// <summary>
    /// A class representing Measure entity
    /// </summary>
    [DataContract(Name = "Measure", Namespace = Constants.SERVICE_NM)]
    public class Measure : MeasureMain
    {
        /// <summary>
        /// Each list starts out null, so a missing collection and an empty one are different states
        /// for consumers.
        /// </summary>
        [DataMember]
        public List<MeasureDataSource> MeasureDataSourceList { get; set; }

        [DataMember]
        public List<MeasureByField> MeasureByFieldList { get; set; }

        [DataMember]
        public List<AdvanceMeasureDefinition> AdvanceMeasureDefinitionList { get; set; }
    }
    #endregion

    #region MeasureDataSource
    [DataContract(Name = "MeasureDataSource", Namespace = Constants.SERVICE_NM)]
    public class MeasureDataSource : MeasureDataSourceMain
    {
    }
    #endregion

    #region MeasureByField
    [DataContract(Name = "MeasureByField", Namespace = Constants.SERVICE_NM)]
    public class MeasureByField : MeasureByFieldMain
    {
    }
    #endregion

    #region MeasureExpression
    [DataContract(Name = "MeasureExpression", Namespace = Constants.SERVICE_NM)]
    public class MeasureExpression : MeasureExpressionMain
    {
    }
    #endregion

    #region MeasureFilterCondition
    /// <summary>
    /// Filter conditions form a second tree beside Measure: a condition owns its detail rows, but
    /// Measure holds no condition list here.
    /// </summary>
    [DataContract(Name = "MeasureFilterCondition", Namespace = Constants.SERVICE_NM)]
    public class MeasureFilterCondition : MeasureFilterConditionMain
    {
        [DataMember]
        public List<MeasureFilterConditionDetail> MeasureFilterConditionDetailList { get; set; }
    }
    #endregion

    #region MeasureFilterConditionDetail
    [DataContract(Name = "MeasureFilterConditionDetail", Namespace = Constants.SERVICE_NM)]
    public class MeasureFilterConditionDetail : MeasureFilterConditionDetailMain
    {
    }
    #endregion

    #region AdvanceMeasureDefinition
    [DataContract(Name = "AdvanceMeasureDefinition", Namespace = Constants.SERVICE_NM)]
    public class AdvanceMeasureDefinition : AdvanceMeasureDefinitionMain
    {
    }
    #endregion
}
