/*
 * Describes one qualification rule of a bonus template as a data contract: rule and type IDs, a
 * level, an active flag, a free-form WhereQuery string, a description and a CustomFilterInfo
 * object. Nothing here builds or checks WhereQuery; it passes through as given.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Bonus Template Rule Main", Namespace = "http://www.dataobjects.example")]
    public class BonusTemplateQualificationRuleMain: BaseEntity
    {
        #region Public Properties

        [DataMember]
        public BonusTemplateBase BonusTemplate { get; set; }

        [DataMember]
        public int BonusTemplateRuleID { get; set; }

        [DataMember]
        public int RuleTypeID { get; set; }

        [DataMember]
        public int QualificationLevel { get; set; }

        [DataMember]
        public string WhereQuery { get; set; }

        [DataMember]
        public string RuleDescription { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Written with its full namespace, so it always binds to the Common.Entities type whatever
        /// the using directives bring into scope.
        /// </summary>
        [DataMember]
        public PELTANIX.ZALSALOR.Common.Entities.CustomFilterInfo CustomFilterInfo { get; set; }

        #endregion Public Properties
    }
}
