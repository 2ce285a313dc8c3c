/*
 * Stores the addressing and content of an email sent for a document action, keyed by
 * DocumentActionDetailID. It is serialized over AgentBase.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Entities;
	

namespace PELTANIX.ZALSALOR.Entities
{
[DataContract(Namespace = FrameConstants.WCF_Entity_NameSpace, Name = "SentDocumentsEmailMain")]
public class SentDocumentsEmailMain:AgentBase
{	
	[DataMember]
	public int DocumentActionDetailID{get;set;}
	
	/// <summary>
	/// AllowHtml on all four fields lets MVC binding accept markup in them. EmailTo and EmailCc are
	/// single strings with no address format or separator defined here.
	/// </summary>
	[DataMember]
	[AllowHtml]
	public string EmailTo{get;set;}
	
	[DataMember]
	[AllowHtml]
	public string EmailCc{get;set;}
	
	[DataMember]
	[AllowHtml]
	public string EmailSubject{get;set;}
	
	[DataMember]
	[AllowHtml]
	public string EmailBody{get;set;}
}

}
