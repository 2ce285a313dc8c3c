using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Class contains all the Opportunity fields
    /// </summary>
    public class OpportunityMain : OpportunityBase
    {
        /// <summary>
        /// Represents OpportunityStatusID
        /// </summary>
        [DataMember]
        public int OpportunityStatusID { get; set; }
        /// <summary>
        /// Represents OpportunityStatusReasonID
        /// </summary>
        [DataMember]
        public int OpportunityStatusReasonID { get; set; }
        /// <summary>
        /// Represents EntityID
        /// </summary>
        [DataMember]
        public int EntityID { get; set; }
        /// <summary>
        /// Represents EntityTypeID
        /// </summary>
        [DataMember]
        public int EntityTypeID { get; set; }
        /// <summary>
        /// Represents Meeting id which is not saved.
        /// </summary>
        [DataMember]
        public int hdnMeetingID { get; set; }
        /// <summary>
        /// Represents Phone call id which is not saved.
        /// </summary>
        [DataMember]
        public int hdnPhoneCallID { get; set; }
        /// <summary>
        /// Represents Task id which is not saved.
        /// </summary>
        [DataMember]
        public int hdnTaskID { get; set; }
        /// <summary>
        /// Represents the OwnerID
        /// </summary>
        [DataMember]
        public int OwnerID { get; set; }

        /// <summary>
        /// Represents the Name of the owner
        /// </summary>
        [DataMember]
        public string Owner { get; set; }

        /// <summary>
        /// Represents the LOB
        /// </summary>
        [DataMember]
        public string LOBID { get; set; }

        /// <summary>
        /// Represents the name of the LOB.
        /// </summary>
        [DataMember]
        public string LOB { get; set; }

        /// <summary>
        /// Represents the AssignToID
        /// </summary>
        [DataMember]
        public int AssignToID { get; set; }

        /// <summary>
        /// Represents the approve flag.
        /// </summary>
        [DataMember]
        public bool hdnApprove  { get; set; }
        /// <summary>
        /// Represents Questionnaire Status ID
        /// </summary>
        [DataMember]
        public int QuestionnaireStatusID { get; set; }
    }
}
