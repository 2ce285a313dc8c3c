/*
 * Defines the data contract for an application-creation request. One flat object holds the acting
 * agent and role, the customer, policy, prospect and opportunity links, page-navigation state and
 * progress flags. A second group of Requested* members repeats the agent identity fields for
 * another agent, alongside a primary agent ID. The type has no behaviour; every member is a
 * DataMember auto-property.
 */
using System;
using System.Web;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// No Name is set on the DataContract, so the serialized contract name is the class name
    /// AppCreationRequestMain. The spaced label in CustomAttribute does not affect it.
    /// </summary>
    [DataContract(Namespace="http://www.vendor.example"),
    CustomAttribute("App Creation Request Main", "App Creation Request Main")]
    public class AppCreationRequestMain : BaseEntity
    {
        [DataMember]
        public int RequestID { get; set; }

        [DataMember]
        public string UniqueID { get; set; }

        [DataMember]
        public int AgentRoleID { get; set; }

        [DataMember]
        public string AgentRoleName { get; set; }
        
        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public string AgentCode { get; set; } 

        [DataMember]
        public string AgentFullName { get; set; }

        /// <summary>
        /// IsSalesPerson and the other Is* members typed int hold flag values as integers, whereas
        /// IsStartProcess and IsRequestProcessed are bool. Code that maps between them must respect
        /// each member's own type.
        /// </summary>
        [DataMember]
        public int IsSalesPerson { get; set; }        
        
        [DataMember]
        public int UserId { get; set; }        
        
        [DataMember]
        public string AppNumber { get; set; }        
        
        [DataMember]
        public int CustomerID { get; set; }        

        [DataMember]
        public int PolicyID { get; set; }

        [DataMember]
        public int IsProcessCompleted { get; set; }

        [DataMember]
        public int IsApplicationSubmitted { get; set; }

        [DataMember]
        public int IsApplicationRejected { get; set; }
        
        /// <summary>
        /// PreviousPage, CurrentPage and NextPage are plain strings, and nothing in this type
        /// checks them against any page list.
        /// </summary>
        [DataMember]
        public string PreviousPage { get; set; }

        [DataMember]
        public string CurrentPage { get; set; }

        [DataMember]
        public string NextPage { get; set; }

        [DataMember]
        public bool IsStartProcess { get; set; }

        /// <summary>
        /// RequestedDate is a non-nullable DateTime, so a request whose date was never set
        /// serializes as DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        public DateTime RequestedDate { get; set; }

        [DataMember]
        public int FieldOfficeID { get; set; }

        [DataMember]
        public int FieldOfficeContactID { get; set; }

        [DataMember]
        public int TransactionID { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string AppCompletionPageContent { get; set; }

        [DataMember]
        public string FromWhere { get; set; }

        [DataMember]
        public int IsNewInsuredCreated { get; set; }

        /// <summary>
        /// SearchCriteriaXML carries XML as raw text and is neither parsed nor validated here.
        /// </summary>
        [DataMember]
        public string SearchCriteriaXML { get; set; }

        [DataMember]
        public int ProspectID { get; set; }

        [DataMember]
        public int OpportunityID { get; set; }

        /// <summary>
        /// The Requested* members mirror AgentID, AgentRoleID, FieldOfficeID, FieldOfficeContactID,
        /// UserId, AgentCode and IsSalesPerson. Each one is a separate value that callers fill
        /// independently.
        /// </summary>
        [DataMember]
        public int RequestedAgentID { get; set; }

        [DataMember]
        public int RequestedAgentRoleID { get; set; }

        [DataMember]
        public string RequestedAgentRoleName { get; set; }

        [DataMember]
        public int RequestedAgentFieldOfficeID { get; set; }

        [DataMember]
        public int RequestedAgentFieldOfficeContactID { get; set; }

        [DataMember]
        public int RequestedAgentUserId { get; set; }

        [DataMember]
        public string RequestedAgentUserName { get; set; }

        [DataMember]
        public string RequestedAgentCode { get; set; }

        [DataMember]
        public int RequestedAgentIsSalesPerson { get; set; }

        [DataMember]
        public int PrimaryAgentID { get; set; }

        [DataMember]
        public bool IsRequestProcessed { get; set; }

        [DataMember]
        public string Comments { get; set; }

    }
}
