/*
 * Data contract for the state of one application request. It holds request and user IDs, agent
 * role and agent details, the application, customer and policy numbers, the previous and current
 * page names, field office links, int-valued progress flags, search criteria XML, and opportunity
 * and prospect IDs. Property names are upper case, and they are also the wire names.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example", Name = "NewBusinessAppMain")]
    [CustomAttribute("New Business Application Main", "New Business Application Main")]
    public class NewBusinessAppMain : BaseEntity
    {
        /// <summary>
        /// Empty. DataContractSerializer does not call constructors when it deserializes, so setup
        /// placed here would run only for objects created with new.
        /// </summary>
        public NewBusinessAppMain() { }

        [DataMember]
        public int REQUESTID { get; set; }

        [DataMember]
        public Guid UNIQUEID { get; set; }

        [DataMember]
        public int AGENTROLEID { get; set; }

        [DataMember]
        public string AGENTROLENAME { get; set; }

        [DataMember]
        public int AGENTID { get; set; }

        [DataMember]
        public string AGENTCODE { get; set; }

        [DataMember]
        public string AGENTFULLNAME { get; set; }

        /// <summary>
        /// ISSALESPERSON and the ISPROCESSCOMPLETED, ISAPPSUBMITTED, ISAPPREJECTED and
        /// IsNewInsuredCreated flags are ints on the wire. Changing any of them to bool changes the
        /// contract type.
        /// </summary>
        [DataMember]
        public int ISSALESPERSON { get; set; }

        [DataMember]
        public int USERID { get; set; }

        [DataMember]
        public string USERNAME { get; set; }

        [DataMember]
        public string APPNUMBER { get; set; }

        [DataMember]
        public int CUSTOMERID { get; set; }

        [DataMember]
        public int POLICYID { get; set; }

        [DataMember]
        public string PREVIOUSPAGE { get; set; }

        [DataMember]
        public string CURRENTPAGE { get; set; }

        /// <summary>
        /// Not nullable, so a missing date arrives as DateTime.MinValue and cannot be told apart
        /// from an unset value.
        /// </summary>
        [DataMember]
        public DateTime REQUESTEDDATE { get; set; }

        [DataMember]
        public int FIELDOFFICEID { get; set; }

        [DataMember]
        public int FIELDOFFICECONTACTID { get; set; }

        [DataMember]
        public int TRANSACTIONID { get; set; }

        [DataMember]
        public int ISPROCESSCOMPLETED { get; set; }

        [DataMember]
        public int ISAPPSUBMITTED { get; set; }

        [DataMember]
        public int ISAPPREJECTED { get; set; }

        [DataMember]
        public string FromWhere { get; set; }

        [DataMember]
        public int IsNewInsuredCreated { get; set; }

        /// <summary>
        /// Search criteria travel as one XML string. This class does not parse or validate it.
        /// </summary>
        [DataMember]
        public string SearchCriteriaXML { get; set; }

        [DataMember]
        public int OpportunityID { get; set; }

        [DataMember]
        public int ProspectID { get; set; }
    }
}
