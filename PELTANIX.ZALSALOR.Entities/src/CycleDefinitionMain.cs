/*
 * Carries one cycle definition, including its company, criteria fields and process category, as a
 * data contract; only members marked DataMember are serialized.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class CycleDefinitionMain : BaseEntity
    {
        [DataMember]
        public int CycleDefinitionID { get; set; }

        /// <summary>
        /// AllowHtml lets MVC model binding accept markup in this value instead of request
        /// validation rejecting it.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string CycleDefinitionName { get; set; }

        [DataMember]
        public string CalcStatementDate { get; set; }

        [DataMember]
        public string CalcPaymentDate { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public CycleDefinitionInfo CycleDefinitionInfo { get; set; }

        /// <summary>
        /// This list has no initializer, so it stays null until it is set or deserialized, and
        /// callers should check for null before iterating.
        /// </summary>
        [DataMember]
        public List<UDField> CycleDefinitionCriteriaConfigFields { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        [DataMember]
        public int CycleProcessCategoryID { get; set; }

        [DataMember]
        [AllowHtml]
        public string CycleProcessCategoryName { get; set; }

        [DataMember]
        public bool IsStatementCycle { get; set; }

        [DataMember]
        public string CycleDefinitionIDs { get; set; }
    }
}
