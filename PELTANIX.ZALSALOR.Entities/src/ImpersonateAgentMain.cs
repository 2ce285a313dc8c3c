/*
 * Carries impersonation settings: an on/off flag, an email ID, the login to impersonate as, and
 * HOuserID. It is serialized over AgentBase.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Entities;
	

namespace PELTANIX.ZALSALOR.Entities
{
[DataContract(Namespace = FrameConstants.WCF_Entity_NameSpace, Name = "ImpersonateAgentMain")]
public class ImpersonateAgentMain:AgentBase
{	
	[DataMember]
	public bool IsImpersonateAgent{get;set;}
	
	[DataMember]
	public string EmailID{get;set;}
	
	[DataMember]
	public string ImpersonateUserWithLoginIdAs{get;set;}
	
	/// <summary>
	/// Non-nullable, so an unset value arrives as 0.
	/// </summary>
	[DataMember]
	public int HOuserID{get;set;}
}

}
