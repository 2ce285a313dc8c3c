/*
 * Flat data contract for a contact record: name parts, phone, email, fax, mobile and website
 * fields, ten free-form Field slots, status ids and the entity it belongs to. Only members marked
 * DataMember cross the serializer, under the contract name AddressContactMain in the given
 * namespace. The AllowHtml members let MVC model binding accept markup in those posted values, so
 * whatever renders them must encode them.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
	/// <summary>
	/// Changing Namespace or Name changes the wire contract, so clients built against the old names
	/// stop matching even though the C# class is unchanged.
	/// </summary>
	[DataContract (Namespace = "http://www.entities.example", Name = "AddressContactMain")]
	public class AddressContactMain : BaseEntity
	{
		[DataMember]
		public int EntityContactID { get; set; }

		[DataMember]
		public bool IsOrganization { get; set; }

		[DataMember]
		public string Salutation { get; set; }

		[DataMember]
		public int SalutationID { get; set; }

		/// <summary>
		/// AllowHtml turns off MVC request validation for this property only; the other string
		/// members still reject posted values that request validation flags, such as tags.
		/// </summary>
		[DataMember]
		[AllowHtml]
		public string FirstName { get; set; }

		[DataMember]
		[AllowHtml]
		public string MiddleInitial { get; set; }

		[DataMember]
		[AllowHtml]
		public string LastName { get; set; }

		[DataMember]
		public string Suffix { get; set; }

		[DataMember]
		public int SuffixID { get; set; }

		[DataMember]
		public string NickName { get; set; }

		[DataMember]
		public bool IsExcludeFromPDB { get; set; }

		[DataMember]
		[AllowHtml]
		public string ContactCode { get; set; }

		[DataMember]
		public string ContactTypeIDs { get; set; }

		[DataMember]
		public bool IsInActive { get; set; }

		[DataMember]
		public string BusinessPhone { get; set; }

		[DataMember]
		public string HomePhone { get; set; }

		[DataMember]
		public string AlternatePhone { get; set; }

		[DataMember]
		public string BusinessEmail { get; set; }

		[DataMember]
		public string HomeEmail { get; set; }

		[DataMember]
		public string StatementEmail { get; set; }

		[DataMember]
		public string AlternateEmail { get; set; }

		[DataMember]
		public string BusinessFax { get; set; }

		[DataMember]
		public string HomeFax { get; set; }

		[DataMember]
		public string AlternateFax { get; set; }

		[DataMember]
		public string BusinessMobile { get; set; }

		[DataMember]
		public string HomeMobile { get; set; }

		[DataMember]
		public string AlternateMobile { get; set; }

        [DataMember]
        public string BusinessWebsite { get; set; }

        [DataMember]
        public string AlternateWebsite { get; set; }

        /// <summary>
        /// Ten untyped string slots; the contract gives them no meaning, so what each holds is
        /// decided where they are filled and read.
        /// </summary>
        [DataMember]
        public string Field1 { get; set; }

        [DataMember]
        public string Field2 { get; set; }

        [DataMember]
        public string Field3 { get; set; }

        [DataMember]
        public string Field4 { get; set; }

        [DataMember]
        public string Field5 { get; set; }

        [DataMember]
        public string Field6 { get; set; }

        [DataMember]
        public string Field7 { get; set; }

        [DataMember]
        public string Field8 { get; set; }

        [DataMember]
        public string Field9 { get; set; }

        [DataMember]
        public string Field10 { get; set; }

		[DataMember]
		public bool IsSelf { get; set; }

		[DataMember]
		public int StatusID { get; set; }

		[DataMember]
		public int StatusReasonID { get; set; }

		[DataMember]
		[AllowHtml]
		public string EntityContactCode { get; set; }

		[DataMember]
		public int LinkedEntityContactID { get; set; }

		[DataMember]
		public int PreferredContactModeID { get; set; }

		[DataMember]
		public string PreferredContactMode { get; set; }

		[DataMember]
		public int EntityID { get; set; }

		/// <summary>
		/// The LookUp attribute only carries metadata here, a source key and a display mode; it
		/// does not change how this int is serialized.
		/// </summary>
		[DataMember]
		[LookUp(LookUpSourceKey = "EntityType", SelectedValueMode = DisplayType.Code)]
		public int EntityTypeID { get; set; }

		[DataMember]
		public string ContactType { get; set; }
	}
}
