/*
 * Holds one request for request management as both a WCF data contract and an MVC model: type and
 * status with their lookup bindings, agent, description, task, assignment, entity, category and
 * request number. The constructor sets type and status to -1 and TaskID to 0, but only for objects
 * made with new.
 */
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.STS.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The class includes all the parameters of request for request management
    /// </summary>
    [DataContract(Name = "RequestScreenMain", Namespace = "http://www.contracts.example")]
    [Custom("Request Screen Main", "Request Screen Main")]
    public class RequestMain : BaseEntity
    {
        /// <summary>
        /// DataContractSerializer skips constructors, so a deserialized request that lacks
        /// RequestTypeID, StatusID or TaskID holds null for it, since all three are int?.
        /// </summary>
        public RequestMain()
        {
            this.RequestTypeID = -1;
            this.StatusID = -1;
            this.TaskID = 0;
        }

        /// <summary>
        /// RequestTypeID and RequestType both bind to the REQUEST TYPE category, one with
        /// DisplayType.ID and one with DisplayType.Name, so the ID and its display text travel as a
        /// pair.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "REQUEST TYPE", ShowChildItems = "0", SelectedValueMode = DisplayType.ID)]
        public int? RequestTypeID { get; set; }

        [DataMember]
        [LookUp(CategoryName = "REQUEST TYPE", ShowChildItems = "0", SelectedValueMode = DisplayType.Name)]
        public string RequestType { get; set; }     
        [DataMember]
        public int AgentID { get; set; }
        [DataMember]
        [LookUp(CategoryName = "REQUEST STATUS", ShowChildItems = "0", SelectedValueMode = DisplayType.ID)]
        public int? StatusID { get; set; }
        [DataMember]
        public string Status { get; set; }
        [DataMember]
        public DateTime? RequestedDate { get; set; }

        /// <summary>
        /// AllowHtml lets MVC model binding accept markup in Description instead of failing request
        /// validation, so the stored text may contain HTML.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string Description { get; set; }

        [DataMember]
        public bool NotifyOnCompletion { get; set; }

        [DataMember]
        public int? TaskID { get; set; } 

        [DataMember]
        public string ResolutionComments { get; set; }

        [DataMember]
        public string AgentName { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        [DataMember]
        public int? AssignToUserID { get; set; }

        [DataMember]
        public int? EntityID { get; set; }

        [DataMember]
        public int? EntityTypeID { get; set; }

        [DataMember]
        public int CategoryID { get; set; }

        [DataMember]
        public int SubCategoryID { get; set; }

        [DataMember]
        public string RequestNumber { get; set; }     
    } 
}
