/*
 * Gathers the user related contracts: user, security team, STS users and providers, office user,
 * user preferences with a list wrapper, and user role mappings that start their channel and role
 * IDs at -1.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "User", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class User : UserMain { }

	[DataContract(Name = "SecurityTeam", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class SecurityTeam : SecurityTeamMain
    {
	}

	[DataContract(Name = "STSUsers", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class STSUsers : STSUsersMain { }

	/// <summary>
	/// The contract name is "Providers", not the class name STSProviders.
	/// </summary>
	[DataContract(Name = "Providers", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class STSProviders : STSProvidersMain
	{
	}

	[DataContract(Name = "OfficeUser", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class OfficeUser : OfficeUserMain
	{
	}

	[DataContract(Name = "UserPreference", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("UserPreference", "UserPreference")]
	public class UserPreference : UserPreferenceMain
	{
	}

	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class UserPreferences : BaseEntity
	{
		/// <summary>
		/// The wire member name is UserPreferencList, spelled as the property is.
		/// </summary>
		[DataMember]
		public List<UserPreference> UserPreferencList { get; set; }
	}


	[DataContract(Name = "UserRoleMapping", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("UserRoleMapping", "UserRoleMapping")]
	public class UserRoleMapping : UserRoleMappingMain
	{
		/// <summary>
		/// These defaults hold only for objects created with new, because deserialization skips
		/// this constructor.
		/// </summary>
		public UserRoleMapping()
		{
			ChannelID = -1;
			RoleID = -1;
		}
	}
}
