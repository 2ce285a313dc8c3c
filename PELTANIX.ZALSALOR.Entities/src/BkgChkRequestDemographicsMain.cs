/*
 * Holds the personal details sent with a background-check request, linked by
 * BackGroundCheckRequestID: name parts, SSN, date of birth, email and work state.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class BkgChkRequestDemographicsMain : BaseEntity
    {
        [DataMember]
        public int BkgChkReqDemographicsID { get; set; }

        [DataMember]
        public int BackGroundCheckRequestID { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string MiddleName { get; set; }

        [DataMember]
        public string SSN { get; set; }

        /// <summary>
        /// SSN and DOB each have a separate encrypted string member; all four are serialized, and
        /// nothing in this class derives one form from the other.
        /// </summary>
        [DataMember]
        public string EncryptedSSN { get; set; }

        [DataMember]
        public DateTime? DOB { get; set; }

        [DataMember]
        public string EncryptedDOB { get; set; }

        [DataMember]
        public string EmailAddress { get; set; }

        [DataMember]
        public string WorkState { get; set; }

    }
}
