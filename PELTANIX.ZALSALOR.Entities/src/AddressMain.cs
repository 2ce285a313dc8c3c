/*
 * Extends the AddressBase contract with the postal lines, city, state, zip, country and county,
 * plus flags and an optional date range. The serialized members of the base class come ahead of
 * these in the output.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract (Namespace = "http://www.entities.example", Name = "AddressMain")]
	public class AddressMain: AddressBase
	{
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
		public bool IsPrimary { get; set; }

		[DataMember]
		public bool DoValidate { get; set; }

		[DataMember]
		public bool IsLinked { get; set; }

		[DataMember]
		public int LinkedAddressID { get; set; }

		[DataMember]
		public string PoBox { get; set; }
        [DataMember]
        public int InValid { get; set; }
		/// <summary>
		/// This IsInActive is an int, while AddressContactMain has a bool of the same name, so
		/// mapping between the two needs a conversion.
		/// </summary>
		[DataMember]
		public int IsInActive { get; set; }
        [DataMember]
        public string AddressSequence { get; set; }

		[DataMember]
		public bool IsVerified { get; set; }

        /// <summary>
        /// Nullable, so an address with no start or end date serializes as nil rather than
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }
    }
}
