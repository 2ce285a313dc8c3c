/*
 * Entity adding nothing to SecurityGroupMain, exposed under the SecurityGroup contract name.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "SecurityGroup", Namespace = "http://www.contracts.example")]
	[CustomAttribute("SecurityGroup", "SecurityGroup")]
	public class SecurityGroup : SecurityGroupMain
	{

	}
}
