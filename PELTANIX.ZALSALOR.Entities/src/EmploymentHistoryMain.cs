/*
 * Records one entry of an agent's employment history: employer, job, location, dates, reason for
 * leaving, manager contact, a contact-permission flag and comments. It also holds an
 * additional-info object and is serialized over AgentBase.
 */
using System;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Entities;
	

namespace PELTANIX.ZALSALOR.Entities
{
[DataContract(Namespace = FrameConstants.WCF_Entity_NameSpace, Name = "EmploymentHistoryMain")]
public class EmploymentHistoryMain:AgentBase
{	
	[DataMember]
	public int EmploymentHistoryID{get;set;}
	
	[DataMember]
	public string EmployerName{get;set;}
	
	[DataMember]
	public string JobTitle{get;set;}
	
	[DataMember]
	public string City{get;set;}
	
	[DataMember]
	public string State{get;set;}
	
	[DataMember]
	public string County{get;set;}
	
	[DataMember]
	public string Country{get;set;}
	
	/// <summary>
	/// IsOutSideUS and Country are separate members; this class does not set either one from the
	/// other.
	/// </summary>
	[DataMember]
	public bool IsOutSideUS{get;set;}
	
	/// <summary>
	/// Independent of EmployedToDate; nothing here clears or requires an end date when
	/// IsCurrentEmployer is true.
	/// </summary>
	[DataMember]
	public bool IsCurrentEmployer{get;set;}
	
	[DataMember]
	public DateTime? EmployedFromDate{get;set;}
	
	[DataMember]
	public DateTime? EmployedToDate{get;set;}
	
	[DataMember]
	public string ReasonForLeaving{get;set;}
	
	[DataMember]
	public string ManagerFirstName{get;set;}
	
	[DataMember]
	public string ManagerLastName{get;set;}
	
	[DataMember]
	public string ManagerJobTitle{get;set;}
	
	[DataMember]
	public string ManagerPhoneNo{get;set;}
	
	/// <summary>
	/// A plain bool, so an unset value serializes as false.
	/// </summary>
	[DataMember]
	public bool OkToContract{get;set;}
	
	[DataMember]
	public string Comments{get;set;}
	
	[DataMember]
    public EmploymentHistoryAdditionalInfo EmploymentHistoryAdditionalInformation { get; set; }
}

}
