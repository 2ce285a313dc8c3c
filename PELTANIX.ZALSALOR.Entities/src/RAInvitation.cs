/*
 * Defines an invitation entity that starts its IDs at -1 and carries address and license lists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "RAInvitation", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("RAInvitation", "RAInvitation")]
	public class RAInvitation : RAInvitationMain
	{
		/// <summary>
		/// Deserialized invitations skip this constructor and keep the payload's values instead.
		/// </summary>
		public RAInvitation()
		{
			ProductAuthorityID = -1;
			ChannelID = -1;
			RoleID = -1;
			IsAgency = -1;
			ScheduleID = -1;
		}

		[DataMember]
		public List<Address> AddressList { get; set; }

		[DataMember]
		public List<License> LicenseList { get; set; }
	}
}
