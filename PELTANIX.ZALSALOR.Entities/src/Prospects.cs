/*
 * Full prospect record built on ProspectBase, covering names, identifiers, ownership and
 * assignment, status, dates, address and contact, carrier, product, opportunity and lead data.
 * Several facts are held both as an object and as a separate integer ID, such as AssignTo with
 * AssignToID and Product with ProductID. Nothing here keeps each pair consistent, so code that
 * sets one must set the other.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [CustomAttribute("ProspectList", "ProspectList")]
    public class Prospects : ProspectBase
    {
        #region Properties

        [DataMember]
        public bool IsGroup { get; set; }
        [DataMember]
        public string ProspectFullName { get; set; }
        [DataMember]
        public string AgencyProspectName { get; set; }
        [DataMember]
        public string SSN { get; set; }
        [DataMember]
        public string NPN { get; set; }
        [DataMember]
        public string Owner { get; set; }
        [DataMember]
        public int OwnerID { get; set; }
        [DataMember]
        public string FirstName { get; set; }
        [DataMember]
        public string MiddleName { get; set; }
        [DataMember]
        public string LastName { get; set; }
        [DataMember]
        public string AccountNumber { get; set; }
        /// <summary>
        /// DOB and StatusDate are nullable, so an unknown date stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? DOB { get; set; }
        [DataMember]
        public string TAXID { get; set; }
        [DataMember]
        public string ClientType { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public int CustomerTypeID { get; set; }
        [DataMember]
        public int StatusID { get; set; }
        [DataMember]
        public Agent AssignTo { get; set; }
        [DataMember]
        public int AssignToID { get; set; }
        [DataMember]
        public DateTime? StatusDate { get; set; }
        [DataMember]
        public string GenderText { get; set; }
        [DataMember]
        public int PlanSponsorID { get; set; }
        [DataMember]
        public int ProductID { get; set; }
        /// <summary>
        /// This member name starts lower case, and that exact name is its serialized element name.
        /// </summary>
        [DataMember]
        public AddressContact addressContact { get; set; }
        [DataMember]
        public Carrier Carrier { get; set; }
        [DataMember]
        public Product Product { get; set; }
        [DataMember]
        public int StatusReasonID { get; set; }
        /// <summary>
        /// LOBID is a string, unlike the integer IDs around it.
        /// </summary>
        [DataMember]
        public string LOBID { get; set; }
        /// <summary>
        /// These IDs are nullable, while the earlier IDs are plain int. An unset plain ID reads as
        /// 0 and cannot be told apart from a real 0; an unset nullable one reads as null.
        /// </summary>
        [DataMember]
        public int? EntityTypeID { get; set; }
        [DataMember]
        public int? StateID { get; set; }
        [DataMember]
        public int? PaymentFrequencyID { get; set; }
        [DataMember]
        public string LeadSource { get; set; }
        [DataMember]
        public int? Rating { get; set; }
        [DataMember]
        public int StatusLeadTypeID { get; set; }
        [DataMember]
        public Opportunity Opportunity { get; set; }
        [DataMember]
        public bool blnIsRecruitment { get; set; }
        [DataMember]
        public string DispositionNotes { get; set; }
        [DataMember]
        public string svSource { get; set; }

        #endregion
    }
}
