/*
 * Holds one agent's answers to renewal state questions: citizenship, residency and exemption
 * answers, driver-license details, surety, fidelity and errors-policy bond data, TPA text and an
 * incorporation date. It is serialized over AgentBase.
 */
using System;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Entities;
	

namespace PELTANIX.ZALSALOR.Entities
{
[DataContract(Namespace = FrameConstants.WCF_Entity_NameSpace, Name = "RenewalStateQuestionsMain")]
public class RenewalStateQuestionsMain:AgentBase
{	
	[DataMember]
	public int RenewalStateQuestionsID{get;set;}
	
	[DataMember]
	public int AgentID{get;set;}
	
	/// <summary>
	/// Exempt, IsUsCitizen, IsNonResident and IsAlreadyRenewed are ints rather than bools, so each
	/// can carry more than two values and arrives as 0 when unset.
	/// </summary>
	[DataMember]
	public int Exempt{get;set;}
	
	[DataMember]
	public int IsUsCitizen{get;set;}
	
	[DataMember]
	public string DriverLicenseOrPermit{get;set;}
	
	[DataMember]
	public string FullName{get;set;}
	
	[DataMember]
	public string DriverLicenseOrPermitID{get;set;}
	
	[DataMember]
	public DateTime? DriverLicenseExpDate{get;set;}
	
	[DataMember]
	public string IPC{get;set;}
	
	[DataMember]
	public int IsNonResident{get;set;}
	
	[DataMember]
	public string LargestCountry{get;set;}
	
	[DataMember]
	public int IsAlreadyRenewed{get;set;}
	
	[DataMember]
	public string SuretyBondInsurerName{get;set;}
	
	[DataMember]
	public string SuretyBondInsurerNumber{get;set;}
	
	[DataMember]
	public DateTime? SuretyBondEffectiveDate{get;set;}
	
	[DataMember]
	public string FidelityBondInsurerName{get;set;}
	
	[DataMember]
	public string FidelityBondPolicyNumber{get;set;}
	
	[DataMember]
	public DateTime? FidelityBondExpirationDate{get;set;}
	
	/// <summary>
	/// The coverage limits are strings, so amounts are neither checked nor compared as numbers
	/// here.
	/// </summary>
	[DataMember]
	public string FidelityBondCoverageLimit{get;set;}
	
	[DataMember]
	public string ErrorsPolicyInsurerName{get;set;}
	
	[DataMember]
	public string ErrorsPolicyNumber{get;set;}
	
	[DataMember]
	public DateTime? ErrorsPolicyExpirationDate{get;set;}
	
	[DataMember]
	public string ErrorsPolicyCoverageLimit{get;set;}
	
	/// <summary>
	/// Unlike Exempt, this is nullable, so a missing answer can be sent as null instead of 0.
	/// </summary>
	[DataMember]
	public int? ExemptRequirement{get;set;}
	
	[DataMember]
	public string TPAFunds{get;set;}
	
	[DataMember]
	public string TPAClaims{get;set;}
	
	[DataMember]
	public DateTime? IncorporationDate{get;set;}
}

}
