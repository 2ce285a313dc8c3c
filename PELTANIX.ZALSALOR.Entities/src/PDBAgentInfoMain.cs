/*
 * Holds the full agent record as a data contract: name parts, identifiers, the request it belongs
 * to, and update timestamps for several sections. When this type is bound from a form post, only
 * the properties marked AllowHtml skip MVC request validation; the rest are still checked.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// PDB Info Entity Object
    /// </summary>
    [DataContract(Name = "PDBAgentInfoMain", Namespace = "http://contracts.example")]
    public class PDBAgentInfoMain : BaseEntity
    {
        #region Public Attributes

        [DataMember]
        [AllowHtml]
        public string Name { get; set; }

        [DataMember]
        [AllowHtml]
        public string FirstName { get; set; }

        [DataMember]
        [AllowHtml]
        public string AgentCode { get; set; }

        [DataMember]
        [AllowHtml]
        public string LastName { get; set; }

        [DataMember]
        [AllowHtml]
        public string MiddleName { get; set; }

        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public string Suffix { get; set; }

        [DataMember]
        public string DOB { get; set; }

        [DataMember]
        public string NPN { get; set; }

        [DataMember]
        public string ResidentState { get; set; }

        [DataMember]
        public int PDBRequestID { get; set; }

        /// <summary>
        /// The four update dates are nullable, so null marks a section with no recorded update. A
        /// plain DateTime would instead fall back to its minimum value.
        /// </summary>
        [DataMember]
        public DateTime? PDBLastUpdatedDate { get; set; }

        [DataMember]
        public DateTime? DemographicsUpdatedDate { get; set; }

        [DataMember]
        public DateTime? LicensingUpdatedDate { get; set; }

        [DataMember]
        public DateTime? AppointmentsUpdatedDate { get; set; }

        [DataMember]
        public string GUIID { get; set; }

        /// <summary>
        /// SelectedIDs is one string, not a collection, so any format inside it is left to the code
        /// that fills and reads it.
        /// </summary>
        [DataMember]
        public string SelectedIDs { get; set; }

        [DataMember]
        public string Property { get; set; }

        [DataMember]
        [AllowHtml]
        public string UpdatedComponents { get; set; }

        [DataMember]
        public bool IsEntitiID { get; set; }

        [DataMember]
        [AllowHtml]
        public string MainComponent { get; set; }

        #endregion
    }
}
