/*
 * Declares the company type, which adds contact details, a list of its channels and an
 * additional-information object, plus professional designation, fee, rules check and form types
 * that add no members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "Company", Namespace = "http://schemas.example")]
    public class Company : CompanyMain
    {
        [DataMember]
        public AddressContact CommunicationInfo { get; set; }
        /// <summary>
        /// Each Channel here carries its own role and sub-channel lists, so one company message can
        /// hold the whole channel tree.
        /// </summary>
        [DataMember]
        public List<Channel> ChannelList { get; set; }

        [DataMember]
        public CompanyAdditionalInfo CompanyAdditionalInformation { get; set; }
    }

    [DataContract(Name = "ProfessionalDesignation", Namespace = "http://schemas.example")]
    public class ProfessionalDesignation : ProfessionalDesignationMain
    {
    }

    [DataContract(Name = "FinraFee", Namespace = "http://schemas.example")]
    public class FinraFee : FinraFeeMain
    {
    }


    [DataContract(Name = "LicenseAndAppointmentRulesCheck", Namespace = "http://schemas.example")]
    public class LicenseAndAppointmentRulesCheck : LicenseAndAppointmentRulesCheckMain
    {
    }

    /// <summary>
    /// CompanyForm has no [DataContract] of its own, unlike the other types here.
    /// </summary>
    public class CompanyForm : CompanyFormMain
    {
    }
}
