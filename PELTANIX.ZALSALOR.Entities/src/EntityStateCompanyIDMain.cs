/*
 * Links an entity, given by EntityID and EntityTypeID, to a company code for one state. It
 * inherits from AgentMain.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Entities;
	

namespace PELTANIX.ZALSALOR.Entities
{
[DataContract(Namespace = FrameConstants.WCF_Entity_NameSpace, Name = "EntityStateCompanyIDMain")]
public class EntityStateCompanyIDMain:AgentMain
{	
	[DataMember]
	public int EntityStateCompanyID{get;set;}
	
	[DataMember]
	public string State{get;set;}
	
	/// <summary>
	/// EntityID and EntityTypeID are non-nullable ints, so unset values arrive as 0 rather than
	/// null.
	/// </summary>
	[DataMember]
	public int EntityID{get;set;}
	
	[DataMember]
	public int EntityTypeID{get;set;}
	
	[DataMember]
	public string EntityStateCompanyCode{get;set;}
}

}
