/*
 * Holds one AgentOBRequest record as a WCF data contract: applicant identity and contact fields,
 * page-navigation strings, request and processing flags, audit stamps, email content and a nested
 * additional-info object. With no Name in the DataContract attribute, the contract name defaults
 * to the class name.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Custom.Entities;
namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Namespace = FrameConstants.WCF_Entity_NameSpace)]
	[Custom("AgentOBRequestMain", "AgentOBRequestMain")]
	public class AgentOBRequestMain : BaseEntity
	{
		[DataMember]
		public Int32 AgentOBRequestID { get; set; }

		[DataMember]
		public String UniqueID { get; set; }

		/// <summary>
		/// PreviousPage, CurrentPage and NextPage are plain strings; this class does not check that
		/// they name real pages or agree with each other.
		/// </summary>
		[DataMember]
		public String PreviousPage { get; set; }

		[DataMember]
		public String CurrentPage { get; set; }

		[DataMember]
		public String NextPage { get; set; }

		[DataMember]
		public String FirstName { get; set; }

		[DataMember]
		public String MiddleName { get; set; }

		[DataMember]
		public String LastName { get; set; }

		[DataMember]
		public String SSN { get; set; }

		[DataMember]
		public String NPN { get; set; }

		[DataMember]
		public String EmailAddress { get; set; }

		[DataMember]
		public String Description { get; set; }
        
        [DataMember]
        public String RequestStatus { get; set; }

        /// <summary>
        /// A string, not a bool, so it can carry values other than true and false; both sides must
        /// agree on its text.
        /// </summary>
        [DataMember]
        public String IsAgency { get; set; }

        [DataMember]
        public String AgencyName { get; set; }

        [DataMember]
        public String TaxID { get; set; }

        /// <summary>
        /// IsRequestCompleted and IsRecordProcessed are independent flags, and nothing here keeps
        /// them consistent; each arrives as false when unset.
        /// </summary>
        [DataMember]
        public Boolean IsRequestCompleted { get; set; }

        [DataMember]
        public Boolean IsRecordProcessed { get; set; }

        [DataMember]
        public String InsertBy { get; set; }

        /// <summary>
        /// The audit dates are nullable, so an unset insert, update or delete time serializes as
        /// null rather than DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? InsertDate { get; set; }

        [DataMember]
        public String UpdateBy { get; set; }

        [DataMember]
        public DateTime? UpdateDate { get; set; }

        [DataMember]
        public String DeleteBy { get; set; }

        [DataMember]
        public DateTime? DeleteDate { get; set; }

        [DataMember]
        public String EmailID { get; set; }

        [DataMember]
        public String EmailBody { get; set; }

        [DataMember]
        public String EmailSubject { get; set; }

        [DataMember]
        public String FromWhere { get; set; }

        [DataMember]
        public Boolean IsAdressValidated { get; set; }

        [DataMember]
        public Boolean IsValidForm { get; set; }

        [DataMember]
        public String QuestionnaireCategory { get; set; }
      
        /// <summary>
        /// A nested contract that may be null, so readers must check it before use.
        /// </summary>
        [DataMember]
        public AgentOBAdditionalInfo AgentOBAdditionalInformation { get; set; }
	}
}//end namespace ZalsalorEntitites
