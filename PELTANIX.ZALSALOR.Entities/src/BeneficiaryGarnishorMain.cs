/*
 * Carries one beneficiary or garnishment arrangement between two payees as a data contract. It
 * holds the source and target payees, contract IDs and codes, the active dates, amount and cap
 * figures, priority, type, and person or organisation name fields. It has no logic: every property
 * is an auto-property marked DataMember, so the DataContractSerializer writes and reads all of
 * them along with anything BaseEntity declares.
 */
using System;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{    
    /// <summary>
    /// No Name is given, so the serialized contract name is the class name itself; renaming the
    /// class changes what peers must expect on the wire.
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example")]
    public class BeneficiaryGarnishorMain : BaseEntity
    {
        [DataMember]
        public int BeneficiaryGarnishorID { get; set; }
        [DataMember]
        public PayeeBase FromPayee { get; set; }
        [DataMember]
        public PayeeBase ToPayee { get; set; }
        [DataMember]
        public int ContractID { get; set; }
        [DataMember]
        public string ContractName { get; set; } 
        [DataMember]
        public bool IsBeneficiaryOrGarnishee { get; set; }
        [DataMember]
        public DateTime? FromDate { get; set; }
        [DataMember]
        public DateTime? ToDate { get; set; }
        [DataMember]
        public bool AmountMode { get; set; }
        [DataMember]
        public decimal UptoAmount { get; set; }
        [DataMember]
        public decimal AmountPaid { get; set; }
        [DataMember]
        public int PaymentFrequencyID { get; set; }
        [DataMember]
        public string PaymentFrequency { get; set; }
        [DataMember]
        public decimal FrequencyCap { get; set; }
        [DataMember]
        public decimal AccumulatedCap { get; set; }
        [DataMember]
        public decimal MaxLimit { get; set; }
        [DataMember]
        public int PaidTo { get; set; }
        [DataMember]
        public string PaidToText { get; set; }
        [DataMember]
        public int Priority { get; set; }
        [DataMember]
        public int GarnisheeTypeID { get; set; }
        [DataMember]
        public string GarnisheeType { get; set; }
        [DataMember]
        public DateTime? CapEndDate { get; set; }
        [DataMember]
        public bool IsNewAffiliate { get; set; }
        [DataMember]
        public bool IsOrganization { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public int TitleID { get; set; }
        [DataMember]
        [AllowHtml]
        public string FirstName { get; set; }        
        [DataMember]
        [AllowHtml]
        public string MiddleName { get; set; }
        [DataMember]
        [AllowHtml]
        public string LastName { get; set; }
        [DataMember]
        public string Suffix { get; set; }
        [DataMember]
        public int SuffixID { get; set; }
        [DataMember]
        [AllowHtml]
        public string FullName { get; set; }
        [DataMember]
        [AllowHtml]
        public string CompanyCode { get; set; }
        [DataMember]
        public PELTANIX.ZALSALOR.Custom.Entities.BeneficiaryAdditionalInfo BeneficiaryAdditionalInformation { get; set; }
        [DataMember]
        public PELTANIX.ZALSALOR.Custom.Entities.GarnishmentAdditionalInfo GarnishmentAdditionalInformation { get; set; }
        [DataMember]
        public string ContractCode { get; set; }
        [DataMember]
        public int ToContractID { get; set; }
        [DataMember]
        public string ToContractCode { get; set; }
    }    
}
