/*
 * Models a prospect in two layers. ProspectBase holds only the prospect ID and is marked as a data
 * contract. ProspectsMain adds names, identifiers, owner and assignee, status details, plan
 * sponsor and product, plus an IsGroup flag. Each class also carries a Custom attribute whose two
 * strings repeat its own class name.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example"), Custom("ProspectBase", "ProspectBase")]
    public class ProspectBase : BaseEntity
    {
        [DataMember]
        public int ProspectId { get; set; }
    }

    [Custom("ProspectsMain", "ProspectsMain")]
    public class ProspectsMain : ProspectBase
    {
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
        /// DOB and StatusDate are nullable, so unknown dates stay null, while the int ID members
        /// default to 0.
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
        public int AssignToID { get; set; }
        [DataMember]
        public DateTime? StatusDate { get; set; }
        [DataMember]
        public string GenderText { get; set; }
        [DataMember]
        public int PlanSponsorID { get; set; }
        [DataMember]
        public int ProductID { get; set; }
        [DataMember]
        public int StatusReasonID { get; set; }
        /// <summary>
        /// LOBID is a string while every other ID here is an int, so when unset it is null rather
        /// than 0.
        /// </summary>
        [DataMember]
        public string LOBID { get; set; }




    }
}
