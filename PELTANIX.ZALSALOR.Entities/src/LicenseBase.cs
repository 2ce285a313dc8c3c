/*
 * Serializable license record that LicenseMain extends: number, type and class as lookup IDs with
 * text, state, issue and effective dates, the owning agent and company, and entity labels. The
 * constructor creates an empty agent and company, so code that builds a new instance can set their
 * members directly.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "LicenseBase", Namespace = "http://www.vendor.example")]
    public class LicenseBase : BaseEntity
    {
        /// <summary>
        /// DataContractSerializer does not run constructors when it deserializes, so a received
        /// instance has Agent and Company only if the payload carries them.
        /// </summary>
        public LicenseBase()
        {
            Company = new CompanyBase();
            Agent = new AgentBase();
        }

        #region Public data members

        [DataMember]
        public int LicenseID { get; set; }

        [DataMember]
        public string LicenseNO { get; set; }

        [DataMember]
        [LookUp(CategoryName = "AGENT LICENSE TYPE", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public int LicenseTypeID { get; set; }

        [DataMember]
        public string LicenseType { get; set; }

        [DataMember]
        [LookUp(CategoryName = "AGENT LICENSE TYPE", ShowChildItems = "1", SelectedValueMode = default(DisplayType))]
        public int LicenseClassID { get; set; }

        [DataMember]
        public string LicenseClass { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public DateTime? IssueDate { get; set; }

        [DataMember]
        public AgentBase Agent { get; set; }

        [DataMember]
        public bool IsResident { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        [DataMember]
        [AllowHtml]
        public string EntityName { get; set; }

        [DataMember]
        [AllowHtml]
        public string ParentEntityLabel1 { get; set; }

        [DataMember]
        [AllowHtml]
        public string ParentEntityLabel2 { get; set; }

        [DataMember]
        [AllowHtml]
        public string EntityCode { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        [DataMember]
        public DateTime? EffectiveDate { get; set; }
        #endregion
    }
}
