/*
 * Builds the profile aggregate: a profile carries address and contact lists, additional info, an
 * address contact and an address type ID, while ProfileAdditionalInfo adds string fields to its
 * base.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class Profile : ProfileMain
	{
		[DataMember]
		public List<Address> AddressList { get; set; }

		[DataMember]
		public List<ProfileContact> ContactList { get; set; }

		/// <summary>
		/// Member names follow property names, so this property and addressContact are written to
		/// the wire in lower camel case.
		/// </summary>
		[DataMember]
		public ProfileAdditionalInfo profileAdditionalInfo { get; set; }

		[DataMember]
		public AddressContact addressContact { get; set; }

		[DataMember]
		public int ProfileAddressTypeID { get; set; }
	}

	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ProfileAdditionalInfo : ProfileAdditionalInfoMain
	{
		[DataMember]
		public string LanguagesSpoken { get; set; }

		[DataMember]
		public string AdvanceMonths { get; set; }

		[DataMember]
		public string PreferedAdvanceMonths { get; set; }

		[DataMember]
		public string SIN { get; set; }

		[DataMember]
		public string DBA { get; set; }

		[DataMember]
		public string MarketplaceID { get; set; }

		[DataMember]
		public string AgentTaxID { get; set; }
	}
}
