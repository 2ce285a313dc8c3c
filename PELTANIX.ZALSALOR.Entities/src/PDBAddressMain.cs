/*
 * Carries one address as a serializable data contract: every property is a DataMember, so
 * DataContractSerializer writes it under the PDBAddressMain contract name. The free-text fields
 * carry AllowHtml, so ASP.NET MVC model binding lets markup through in them. The class only holds
 * data; no property checks, trims or converts its value.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// PDB Address Entity Object
    /// </summary>
    [DataContract(Name = "PDBAddressMain", Namespace = "http://contracts.example")]
    public class PDBAddressMain : BaseEntity
    {
        #region Public Attributes

        [DataMember]
        public string AddressDataID { get; set; }

        [DataMember]
        [AllowHtml]
        public string AddressTypeCode { get; set; }

        [DataMember]
        [AllowHtml]
        public string AddressType { get; set; }

        /// <summary>
        /// This is an int, so it reads 0 when it was never set or the payload left it out, and 0
        /// cannot be told apart from a missing type.
        /// </summary>
        [DataMember]
        public int ZALSALORAddressTypeID { get; set; }

        [DataMember]
        [AllowHtml]
        public string ZALSALORAddressType { get; set; }

        [DataMember]
        [AllowHtml]
        public string AddressLine1 { get; set; }

        [DataMember]
        [AllowHtml]
        public string AddressLine2 { get; set; }

        [DataMember]
        [AllowHtml]
        public string AddressLine3 { get; set; }

        [DataMember]
        [AllowHtml]
        public string City { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Zip { get; set; }

        [DataMember]
        public string Country { get; set; }

        #endregion
    }
}
