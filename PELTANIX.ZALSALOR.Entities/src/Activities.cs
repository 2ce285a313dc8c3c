using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity representing Activities   
    /// </summary>
    [DataContract(Name = "Activities", Namespace = "http://www.ecssi.org")]
    public class Activities : ActivitiesBase
    {
        /// <summary>
        /// Initializes class with default values
        /// </summary>
        public Activities() { }

        /// <summary>
        /// Initializes class with default values
        /// </summary>
        public Activities(bool loadContacts) { }

        /// <summary>
        /// Only members marked DataMember travel over the wire, and unmarked members are dropped
        /// during serialization.
        /// </summary>
        [DataMember]
        public string Subject { get; set; }

        /// <summary>
        /// AllowHtml lets MVC model binding accept markup in Notes without request validation
        /// rejecting the post.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string Notes { get; set; }

        /// <summary>
        /// The date and the time are kept in separate members, with StartTime held as a string next
        /// to the DateTime.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public string StartTime { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public string EndTime { get; set; }

        /// <summary>
        /// Duration is a string and is not computed from the start and end values anywhere in this
        /// class.
        /// </summary>
        [DataMember]
        public string Duration { get; set; }

        [DataMember]
        public string Location { get; set; }

        [DataMember]
        public string Priority { get; set; }

        [DataMember]
        public string PhoneNumber { get; set; }

        [DataMember]
        public string Direction { get; set; }

        /// <summary>
        /// Lookup type ActivityEntityType of the entity fot which activity is added
        /// </summary>
        [DataMember]
        public int EntityTypeID { get; set; }

        /// <summary>
        /// EntityID is read together with EntityTypeID, which tells which kind of entity this ID
        /// refers to.
        /// </summary>
        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public string Attendees { get; set; }

        /// <summary>
        /// This holds IDs packed into one string, matching the attendee names held in Attendees.
        /// </summary>
        [DataMember]
        public string AttendeesIDs { get; set; }

        /// <summary>
        /// Lookup type ActivityOutcome
        /// </summary>
        [DataMember]
        public int Outcome { get; set; }

        /// <summary>
        /// Lookup type ActivityRecurrenceRule
        /// </summary>
        [DataMember]
        public int RecurrenceID { get; set; }

        [DataMember]
        public string Occurences { get; set; }

        /// <summary>
        /// Lookup type ActivityCategory
        /// </summary>
        [DataMember]
        public int CategoryID { get; set; }

        /// <summary>
        /// Lookup type ActivitySubCategory
        /// </summary>
        [DataMember]
        public int SubCategoryID { get; set; }

        /// <summary>
        /// Lookup type ActivityStatus - Pending, Completed, Cancelled
        /// </summary>
        [DataMember]
        public int StatusID { get; set; }

        [DataMember]
        public BusinessPlan BusinessPlan { get; set; }

        /// <summary>
        /// Prospect associated with the activity entity
        /// </summary>
        [DataMember]
        public int ProspectID { get; set; }

        /// <summary>
        /// For multi assignment
        /// </summary>
        [DataMember]
        public string ProspectFullName { get; set; }

        /// <summary>
        /// LogiStics only attribute to provide access restrictions
        /// </summary>
        [DataMember]
        public Agent Agent { get; set; }

        /// <summary>
        /// This holds the assignee as an object, while AssignToID below holds only the ID.
        /// </summary>
        [DataMember]
        public Agent AssignTo { get; set; }

        /// <summary>
        /// User, agent or prospect to which activity should be assigned
        /// </summary>
        [DataMember]
        public int AssignToID { get; set; }

        [DataMember]
        public Agent EmailTo { get; set; }

        [DataMember]
        public string EmailFrom { get; set; }

        [DataMember]
        public Agent Cc { get; set; }

        [DataMember]
        public Agent Bcc { get; set; }

        [DataMember]
        public string Body { get; set; }

        /// <summary>
        /// This is a non-nullable int, so it is 0 when it is not set.
        /// </summary>
        [DataMember]
        public int LogiID { get; set; }

        /// <summary>
        /// To be used internally
        /// </summary>
        [DataMember]
        public List<string> lstAttachmentPaths { get; set; }

        [DataMember]
        public List<Document> DocumentList { get; set; }

        /// <summary>
        /// Used in Logistics to show progress activities to non-primary producers
        /// </summary>
        [DataMember]
        public string EmailToIDs { get; set; }

        [DataMember]
        public string EmailCcIDs { get; set; }

        [DataMember]
        public string EmailBccIDs { get; set; }

        [DataMember]
        public Document Document { get; set; }

        /// <summary>
        /// This is a plain bool, so it is false unless it is set.
        /// </summary>
        [DataMember]
        public bool ISARM { get; set; }
    }
}
