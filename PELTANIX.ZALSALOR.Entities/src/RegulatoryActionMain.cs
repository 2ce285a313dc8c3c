/*
 * Records one regulatory action against an agent: its source, request ID, state, action
 * identifiers, origin, reason and disposition, several dates, penalty text, order length, audit
 * stamps and an attached file's names. It also holds an additional-info object and is serialized
 * over AgentBase.
 */
using System;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Entities;
	

namespace PELTANIX.ZALSALOR.Entities
{
[DataContract(Namespace = FrameConstants.WCF_Entity_NameSpace, Name = "RegulatoryActionMain")]
public class RegulatoryActionMain:AgentBase
{	
	[DataMember]
	public int RegulatoryActionID{get;set;}
	
	[DataMember]
	public string RegulatoryActionSource{get;set;}
	
	/// <summary>
	/// Non-nullable, so an unset request ID arrives as 0 rather than null.
	/// </summary>
	[DataMember]
	public int PdbRequestID{get;set;}
	
	[DataMember]
	public string State{get;set;}
	
	[DataMember]
	public string ActionID{get;set;}
	
	[DataMember]
	public string OriginOfAction{get;set;}
	
	[DataMember]
	public string ReasonOfAction{get;set;}
	
	[DataMember]
	public string Disposition{get;set;}
	
	/// <summary>
	/// DateOfAction, EffectiveDate, EnterDate and PDBReportReceivedDate are independent nullable
	/// dates; nothing here enforces their order.
	/// </summary>
	[DataMember]
	public DateTime? DateOfAction{get;set;}
	
	[DataMember]
	public DateTime? EffectiveDate{get;set;}
	
	[DataMember]
	public DateTime? EnterDate{get;set;}
	
	[DataMember]
	public DateTime? PDBReportReceivedDate{get;set;}
	
	[DataMember]
	public string FileRefef{get;set;}
	
	[DataMember]
	public string PenaltyFineForFeiture{get;set;}
	
	/// <summary>
	/// A bare int; this class does not define its unit.
	/// </summary>
	[DataMember]
	public int LengthOfOrder{get;set;}
	
	[DataMember]
	public string InsertBy{get;set;}
	
	[DataMember]
	public DateTime? InsertDate{get;set;}
	
	[DataMember]
	public string UpdateBy{get;set;}
	
	[DataMember]
	public DateTime? UpdateDate{get;set;}
	
	/// <summary>
	/// AllowHtml on both file names lets MVC binding accept markup characters in them, so they must
	/// be encoded wherever they are rendered.
	/// </summary>
	[DataMember]
	[AllowHtml]
	public string FileName{get;set;}
	
	[DataMember]
	[AllowHtml]
	public string UniqueFileName{get;set;}
	
	[DataMember]
    public RegulatoryActionAdditionalInfo RegulatoryActionAdditionalInformation { get; set; }
}

}
