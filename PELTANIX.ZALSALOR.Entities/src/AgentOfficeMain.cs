/*
 * Describes an agent's assignment to a field office and a reporting field office, each with an
 * optional contact, plus a date range and a primary flag. It is serialized as a WCF data contract
 * on top of AgentBase.
 */
using System;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Entities;
	

namespace PELTANIX.ZALSALOR.Entities
{
[DataContract(Namespace = FrameConstants.WCF_Entity_NameSpace, Name = "AgentOfficeMain")]
public class AgentOfficeMain:AgentBase
{	
	[DataMember]
	public int AgentOfficeID{get;set;}
	
	/// <summary>
	/// Each office and contact pairs a nullable ID with a display string; these are separate
	/// members, and nothing here keeps them in step.
	/// </summary>
	[DataMember]
	public int? FieldOfficeID{get;set;}
	
	[DataMember]
	public string FieldOffice{get;set;}
	
	[DataMember]
	public int? FieldOfficeContactID{get;set;}
	
	[DataMember]
	public string FieldOfficeContact{get;set;}
	
	[DataMember]
	public int? ReportingFieldOfficeID{get;set;}
	
	[DataMember]
	public string ReportingFieldOffice{get;set;}
	
	[DataMember]
	public int? ReportingFieldOfficeContactID{get;set;}
	
	[DataMember]
	public string ReportingFieldOfficeContact{get;set;}
	
	/// <summary>
	/// Not nullable, so an unset FromDate is DateTime.MinValue, whereas ToDate may be null.
	/// </summary>
	[DataMember]
	public DateTime FromDate{get;set;}
	
	[DataMember]
	public DateTime? ToDate{get;set;}
	
	[DataMember]
	public bool IsPrimary{get;set;}
	
	[DataMember]
    public AgentOfficeAdditionalInfo AgentOfficeAdditionalInformation { get; set; }
}

}
