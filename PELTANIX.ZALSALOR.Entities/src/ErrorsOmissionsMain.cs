/*
 * Two data contracts hold an errors and omissions record. The base carries its ID, the entity ID
 * and an agent. The derived main class adds effective and expiration dates, entity type, company,
 * certificate number, coverage and aggregate amounts, a hierarchy flag, and two additional info
 * objects, and serializing it carries the base members too.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ErrorsOmissionsBase", Namespace = "http://www.ecssi.org")]
    public class ErrorsOmissionsBase : BaseEntity
    {
        #region Instance Members

        [DataMember]
        public int ErrorAndOmissionsID { get; set; }
        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public AgentBase Agent { get; set; }

        #endregion

    }

    [DataContract(Name = "ErrorsOmissionsMain", Namespace = "http://www.ecssi.org")]
    public class ErrorsOmissionsMain : ErrorsOmissionsBase
    {
        #region Instance Members

        [DataMember]
        public DateTime? EffectiveDate { get; set; }

        [DataMember]
        public DateTime? ExpirationDate { get; set; }

        /// <summary>
        /// Bound to the EntityType lookup with SelectedValueMode ID, so it stores the ID and not
        /// the display value.
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "EntityType", SelectedValueMode = DisplayType.ID)]
        public int EntityTypeID { get; set; }

        [DataMember]
        public int CompanyID { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string CertificationNo { get; set; }

        /// <summary>
        /// Nullable decimal, so a missing coverage or aggregate amount stays null instead of 0.
        /// </summary>
        [DataMember]
        public decimal? CoverageAmount { get; set; }

        [DataMember]
        public decimal? AggregateAmount { get; set; }
        /// <summary>
        /// Plain bool, so it is false unless it is set.
        /// </summary>
        [DataMember]
        public bool ApplyDownHierarchy { get; set; }

        [DataMember]
        public ErrorsAndOmissionAdditionalInfo ErrorsAndOmissionAdditionalInfo { get; set; }

        [DataMember]
        public ErrorsOmissionsAdditionalFields ErrorsOmissionsAdditionalFieldsInfo { get; set; }
        #endregion
    }
}
