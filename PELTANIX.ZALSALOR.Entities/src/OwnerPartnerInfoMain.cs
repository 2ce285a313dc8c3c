/*
 * Describes an owner or partner linked through OwnerOrPartnerID: public-holding and primary flags,
 * a title, an ownership share and an optional date range. It builds on AgentMain.
 */
using System;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Entities;
	

namespace PELTANIX.ZALSALOR.Entities
{
[DataContract(Namespace = FrameConstants.WCF_Entity_NameSpace, Name = "OwnerPartnerInfoMain")]
public class OwnerPartnerInfoMain:AgentMain
{	
	[DataMember]
	public int OwnerPartnerInfoID{get;set;}
	
	[DataMember]
	public int OwnerOrPartnerID{get;set;}
	
	[DataMember]
	public bool IsPubliclyHeld{get;set;}
	
	[DataMember]
	public bool IsPrimary{get;set;}
	
	[DataMember]
	public string TitleOrDesignation{get;set;}
	
	/// <summary>
	/// A whole-number int with no range check, so 33.5 percent cannot be stored and values above
	/// 100 are not rejected here.
	/// </summary>
	[DataMember]
	public int PercentageOfOwnerShip{get;set;}
	
	[DataMember]
	public DateTime? FromDate{get;set;}
	
	[DataMember]
	public DateTime? ToDate{get;set;}
}

}
