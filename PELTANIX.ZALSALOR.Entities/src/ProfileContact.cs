/*
 * Defines the profile contact contract and the ProfileContacts wrapper, whose ContactList holds
 * the same element type as Profile.ContactList.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ProfileContact : ProfileContactMain
	{
		public ProfileContact() { }
	}

	[DataContract(Name = "ProfileContacts", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class ProfileContacts : PELTANIX.ZALSALOR.Common.Entities.BaseEntity
	{
		/// <summary>
		/// Starts null until assigned.
		/// </summary>
		[DataMember]
		public List<ProfileContact> ContactList { get; set; }
	}
}
