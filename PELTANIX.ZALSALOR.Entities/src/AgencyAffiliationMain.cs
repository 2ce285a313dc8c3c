/*
 * Carries one agency-affiliation record as a WCF data contract. It adds affiliation dates, a state
 * string and the affiliated agent's ID to the members inherited from AgentMain.
 */
using System;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Entities;
	

namespace PELTANIX.ZALSALOR.Entities
{
[DataContract(Namespace = FrameConstants.WCF_Entity_NameSpace, Name = "AgencyAffiliationMain")]
public class AgencyAffiliationMain:AgentMain
{	
	[DataMember]
	public int AgencyAffiliationID{get;set;}
	
	[DataMember]
	public DateTime? FromDate{get;set;}
	
	[DataMember]
	public DateTime? ToDate{get;set;}
	
	/// <summary>
	/// A single string; this class defines no format or separator for listing several states.
	/// </summary>
	[DataMember]
	public string States{get;set;}
	
	[DataMember]
	public int AffiliatedAgentID{get;set;}
	
	[DataMember]
    public AgencyAffiliationAdditionalInfo AgencyAffiliationAdditionalInformation { get; set; }
}

}
