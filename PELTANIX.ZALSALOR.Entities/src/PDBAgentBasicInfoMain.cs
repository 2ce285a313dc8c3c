/*
 * Holds the short form of an agent record as a serializable data contract, and only Name is open
 * to HTML during MVC model binding.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// PDB Basic Info Entity Object
    /// </summary>
    [DataContract(Name = "PDBAgentBasicInfoMain", Namespace = "http://contracts.example")]
    public class PDBAgentBasicInfoMain : BaseEntity
    {
        #region Public Attributes

        [DataMember]
        [AllowHtml]
        public string Name { get; set; }

        [DataMember]
        public string SSNorTaxID { get; set; }

        [DataMember]
        public string NPN { get; set; }

        [DataMember]
        public string ResidentState { get; set; }

        /// <summary>
        /// DOB is kept as text, so no date format is checked here.
        /// </summary>
        [DataMember]
        public string DOB { get; set; }

        [DataMember]
        public bool IsAgency { get; set; }

        [DataMember]
        public bool IsEntitiID { get; set; }

        /// <summary>
        /// This is an int, so an unset AgentID reads 0.
        /// </summary>
        [DataMember]
        public int AgentID { get; set; }

        #endregion
    }
}
