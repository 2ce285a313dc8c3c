/*
 * Carries an agent or agency profile as one flat data contract. It holds names, birth date,
 * gender, identifiers such as SSN, NPN and tax ID, status, business contact details, form flags
 * and two nested demographic blocks. Eight members also carry a Custom attribute with a label
 * string. Several values appear in more than one form, such as DOB as a date alongside encrypted
 * and masked strings, and several lookups as both an ID and a text.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using CustomEntities = PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    public class ProfileMain : BaseEntity
    {
        /// <summary>
        /// The Custom label is not always the property name: MiddleName is labeled "Middle Name"
        /// and OnboardingGUID "Onboarding GuID", so anything that matches on the label must use
        /// these strings exactly.
        /// </summary>
        [DataMember]
        [Custom("FirstName")]
        public string FirstName { get; set; }

        [DataMember]
        [Custom("Middle Name")]
        public string MiddleName { get; set; }

        [DataMember]
        [Custom("LastName")]
        public string LastName { get; set; }

        [DataMember]
        [Custom("DOB")]
        public DateTime? DOB { get; set; }

        [DataMember]
        [Custom("Gender")]
        public string Gender { get; set; }

        [DataMember]
        [Custom("Onboarding GuID")]
        public string OnboardingGUID { get; set; }

        /// <summary>
        /// IsAgency is an int rather than a bool, so values other than 0 and 1 can be stored, and
        /// nothing here limits them.
        /// </summary>
        [DataMember]
        [Custom("IsAgency")]
        public int IsAgency { get; set; }

        [DataMember]
        [Custom("TaxID")]
        public string TaxID { get; set; }

        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public string NickName { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        [DataMember]
        public string SSN { get; set; }
        [DataMember]
        public string NPN { get; set; }

        [DataMember]
        public string AgencyNPN { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string StatusReason { get; set; }

        [DataMember]
        public string ContactType { get; set; }

        /// <summary>
        /// BusinessFromDate is a string, unlike DOB, so no date parsing or range check applies to
        /// it here.
        /// </summary>
        [DataMember]
        public string BusinessFromDate { get; set; }

        [DataMember]
        public string DoingBusinessAs { get; set; }

        [DataMember]
        public string PrincipleAgentName { get; set; }

        [DataMember]
        public string Email { get; set; }

        [DataMember]
        public string BusinessPhone { get; set; }

        [DataMember]
        public string BusinessFAX { get; set; }

        [DataMember]
        public string Mobile { get; set; }

        [DataMember]
        public string Website { get; set; }

        /// <summary>
        /// The encrypted and masked strings for SSN, tax ID and DOB are separate members that
        /// nothing in this class derives from SSN, TaxID or DOB, so they match only if the code
        /// filling the profile sets both forms.
        /// </summary>
        [DataMember]
        public string EncryptedSSN { get; set; }

        [DataMember]
        public string EncryptedTaxID { get; set; }

        [DataMember]
        public string EncryptedDOB { get; set; }

        [DataMember]
        public string MaskedDOB { get; set; }

        [DataMember]
        public string MaskedSSN { get; set; }

        [DataMember]
        public string MaskedTaxID { get; set; }
        [DataMember]
        public bool IsDirectSolicit { get; set; }

        [DataMember]
        public string BusinessType { get; set; }

        [DataMember]
        public int BusinessTypeID { get; set; }

        [DataMember]
        public int FieldOfficeID { get; set; }

        [DataMember]
        public bool IsAdressValidated { get; set; }
        [DataMember]
        public bool IsValidForm { get; set; }

        /// <summary>
        /// Contact type, suffix and salutation each come as an int ID and a separate text member,
        /// and these default to 0 and null on their own.
        /// </summary>
        [DataMember]
        public int ContactTypeID { get; set; }

        [DataMember]
        public int SuffixID { get; set; }

        [DataMember]
        public int SalutationID { get; set; }

        [DataMember]
        public string Suffix { get; set; }

        [DataMember]
        public string Salutation { get; set; }

        [DataMember]
        public CustomEntities.AgentDemographics AgentDemographicsAdditinalInformation { get; set; }

        [DataMember]
        public CustomEntities.CorpDemographics CorpDemographicsAdditinalInformation { get; set; }

    }
}
