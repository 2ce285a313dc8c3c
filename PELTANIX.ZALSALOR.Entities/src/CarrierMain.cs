/*
 * Defines the carrier contracts. CarrierBase holds the ID, names and company, and
 * CarrierGroupCarrierMain also inherits it; CarrierMain adds tax, logo, additional-info, financial
 * and code members. Members marked AllowHtml let markup through ASP.NET MVC model binding without
 * request validation rejecting it, and nothing here encodes or checks those values.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "CarrierBase", Namespace = "http://www.dataobjects.example")]
    public class CarrierBase : BaseEntity
    {
        #region Public Properties

        [DataMember]
        public Int32 CarrierID { get; set; }

        [DataMember]
        [AllowHtml]
        public String CarrierName { get; set; }

        [DataMember]
        [AllowHtml]
        public String ShortName { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
                
        #endregion Public Properties
    }


    [DataContract(Name = "CarrierMain", Namespace = "http://www.dataobjects.example")]
    public class CarrierMain : CarrierBase
    {
        [DataMember]
        public string TaxID { get; set; }

        /// <summary>
        /// TaxID and EncryptedTaxID are separate members; this class does no encryption, so setting
        /// one leaves the other unchanged.
        /// </summary>
        [DataMember]
        public string EncryptedTaxID { get; set; }

        /// <summary>
        /// DataContractSerializer writes a byte array as base64 text, so the serialized logo is
        /// about a third larger than the raw image bytes.
        /// </summary>
        [DataMember]
        public byte[] LogoImage { get; set; }

        [DataMember]
        [AllowHtml]
        public String LogoName { get; set; }
                
        [DataMember]
        public CarrierAdditionalInfo CarrierAdditionalInformation { get; set; }
                
        [DataMember]
        public Double AdvanceFactor { get; set; }

        [DataMember]
        [AllowHtml]
        public String BusinessCode { get; set; }

        [DataMember]
        public Double SmallCheckLimit { get; set; }

        [DataMember]
        public Int32 ForEnrollmentPaysByDefaultID { get; set; }

        [DataMember]
        public String ForEnrollmentPaysByDefaultText { get; set; }

        [DataMember]
        public string NAICNumber { get; set; }

        [DataMember]
        public string CarrierCompanyCode { get; set; }

        /// <summary>
        /// One string, not a list; nothing here splits or validates it.
        /// </summary>
        [DataMember]
        public string CompanyBUIDs { get; set; }
    }
}
