/*
 * Postal address entity built on AddressMain. It holds up to four free-text lines, city, state,
 * zip, country and county, along with primary, linked, verified and validation flags and an
 * optional date range. Every member is a plain serialized auto-property with no logic, so callers
 * must keep related members consistent, such as IsOutsideUS and the OutsideUS fields.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Address", Namespace = "http://www.ecssi.org")]
    public class Address : AddressMain
    {
        /// <summary>
        /// AllowHtml lets MVC model binding accept markup in the address lines and the city without
        /// a request-validation error.
        /// </summary>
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
        public string AddressLine4 { get; set; }

        [DataMember]
        [AllowHtml]
        public string City { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string ZipCode { get; set; }

        [DataMember]
        public int CountryID { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string CountyID { get; set; }

        [DataMember]
        public string CountyName { get; set; }

        [DataMember]
        public bool IsOutsideUS { get; set; }

        [DataMember]
        public string OutsideUSState { get; set; }

        [DataMember]
        public string OutsideUSCountry { get; set; }

        [DataMember]
        public bool IsPrimary { get; set; }

        [DataMember]
        public bool DoValidate { get; set; }

        [DataMember]
        public bool IsLinked { get; set; }

        [DataMember]
        public int LinkedAddressID { get; set; }

        [DataMember]
        public string PoBox { get; set; }

        /// <summary>
        /// InValid and IsInActive are ints rather than bools, so callers compare them to numbers.
        /// </summary>
        [DataMember]
        public int InValid { get; set; }

        [DataMember]
        public int IsInActive { get; set; }

        [DataMember]
        public string AddressSequence { get; set; }

        [DataMember]
        public bool IsVerified { get; set; }
        
        /// <summary>
        /// Both dates are nullable, and null leaves that bound of the range unset.
        /// </summary>
        [DataMember]
        public DateTime? FromDate{get;set;}
        
        [DataMember]
        public DateTime? ToDate{get;set;}

        [DataMember]
        public string LinkedEntityName {get;set;}
    }
}
