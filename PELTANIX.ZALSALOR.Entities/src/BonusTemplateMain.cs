/*
 * Extends BonusTemplateBase with the full set of template settings in the data contract: flags, an
 * optional date range, and many int ID and string text members for types, frequencies, days,
 * months, pay-on choices, three ranges and retro-line options. DataContractSerializer writes the
 * inherited base members ahead of these. The class only holds data, and no member is computed from
 * or checked against another, so nothing here keeps an int member consistent with a string member
 * of related name.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Bonus Template Main", Namespace = "http://www.dataobjects.example")]
    public class BonusTemplateMain : BonusTemplateBase
    {
        #region Public Properties

        [DataMember]
        public bool IsTiered { get; set; }

        [DataMember]
        public bool IsOverridePayeeRole { get; set; }

        /// <summary>
        /// Nullable, so null stays distinct from a real date, and nothing here checks that
        /// StartDate comes before EndDate.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public string BonusType { get; set; }

        /// <summary>
        /// Like the other int members, this is 0 when an incoming payload omits it, so 0 cannot be
        /// told apart from a missing value.
        /// </summary>
        [DataMember]
        public int BonusTypeID { get; set; }

        [DataMember]
        public bool IsMonetary { get; set; }

        [DataMember]
        public int TemplateTypeID { get; set; }

        [DataMember]
        public string TemplateType { get; set; }

        [DataMember]
        public int PreCalcFrequencyID { get; set; }

        [DataMember]
        public string PreCalcFrequency { get; set; }

        [DataMember]
        public int PreCalcDay { get; set; }

        [DataMember]
        public string PreCalcDayText { get; set; }

        [DataMember]
        public int CalcFrequencyID { get; set; }

        [DataMember]
        public string CalcFrequency { get; set; }

        [DataMember]
        public int CalcFrequencyDay { get; set; }

        [DataMember]
        public string CalcFrequencyDayText { get; set; }

        [DataMember]
        public int PreCalcMonthID { get; set; }

        [DataMember]
        public string PreCalcMonthText { get; set; }

        [DataMember]
        public int CalcMonthID { get; set; }

        [DataMember]
        public string CalcMonthText { get; set; }

        [DataMember]
        public bool IsPayonSpanChange { get; set; }

        [DataMember]
        public bool IsOnlineORByline { get; set; }

        [DataMember]
        public bool IsPercentageORFlatAmount { get; set; }

        [DataMember]
        public int PayOnTemplateID { get; set; }

        [DataMember]
        public string PayeOnTemplate { get; set; }

        [DataMember]
        public string PayOn { get; set; }

        [DataMember]
        public int PayOnID { get; set; }

        [DataMember]
        public string RangeX { get; set; }

        [DataMember]
        public int RangeXID { get; set; }

        [DataMember]
        public string RangeY { get; set; }

        [DataMember]
        public int RangeYID { get; set; }

        [DataMember]
        public string RangeZ { get; set; }

        [DataMember]
        public int RangeZID { get; set; }

        /// <summary>
        /// A single string rather than a collection; the class neither splits nor validates it, so
        /// its format is set by the code that builds and reads it.
        /// </summary>
        [DataMember]
        public string ScheduleIDs { get; set; }

        /// <summary>
        /// AllowHtml lets ASP.NET MVC request validation accept markup in this member during model
        /// binding; the value is stored as received, and nothing here encodes it.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string ScheduleNames { get; set; }

        [DataMember]
        public bool IsRetroLinePayment { get; set; }

        [DataMember]
        public int RetroLineApplyOnID { get; set; }

        [DataMember]
        public string RetroLineApplyOn { get; set; }

        [DataMember]
        public int RetroLineApplicableOnID { get; set; }

        [DataMember]
        public string RetroLineApplicableOn { get; set; }

        /// <summary>
        /// A nested contract object that this class never creates, so it stays null until it is
        /// assigned or deserialized.
        /// </summary>
        [DataMember]
        public BTConfigurationFieldInfo ConfigurationFieldInformation { get; set; }

        #endregion Public Properties
    }
}
