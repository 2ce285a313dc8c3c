using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Opportunity Class extends the BaseEntity class
    /// </summary>
    [DataContract(Namespace = Constants.SERVICE_NM)]
    public class OpportunityBase : BaseEntity
    {
        /// <summary>
        /// Opportunity ID.
        /// </summary>
        /// <value>The opportunity identifier.</value>
        [DataMember]
        public int OpportunityID { get; set; }

        /// <summary>
        /// Subject
        /// </summary>
        /// <value>The subject.</value>
        [DataMember]
        public string Subject { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        /// <value>The description.</value>
        [DataMember]
        public string Description { get; set; }        
    }

    /// <summary>
    /// Opportunity Class extends the OpportunityBase class
    /// </summary>
    public class Opportunity : OpportunityBase
    {
        #region Data members        
        /// <summary>
        /// Prospects entity
        /// </summary>
        /// <value>The prospects.</value>
        [DataMember]
        public Prospects Prospects { get; set; }

        /// <summary>
        /// Clients entity
        /// </summary>
        /// <value>The clients.</value>
        [DataMember]
        public Clients Clients { get; set; }

        /// <summary>
        /// Carrier entity
        /// </summary>
        /// <value>The plan sponsor.</value>
        [DataMember]
        public Carrier PlanSponsor { get; set; }

        /// <summary>
        /// Product entity
        /// </summary>
        /// <value>The product.</value>
        [DataMember]
        public Product Product { get; set; }

        /// <summary>
        /// Opportunity Status ID
        /// </summary>
        /// <value>The opportunity status identifier.</value>
        [DataMember]
        public int OpportunityStatusID { get; set; }

        /// <summary>
        /// Opportunity Status Reason ID
        /// </summary>
        /// <value>The opportunity status reason identifier.</value>
        [DataMember]
        public int OpportunityStatusReasonID { get; set; }

        /// <summary>
        /// Entity ID
        /// </summary>
        /// <value>The entity identifier.</value>
        [DataMember]
        public int EntityID { get; set; }

        /// <summary>
        /// Entity Type ID
        /// </summary>
        /// <value>The entity type identifier.</value>
        [DataMember]
        public int EntityTypeID { get; set; }

        /// <summary>
        /// Sent as 0 when no meeting is set.
        /// </summary>
        [DataMember]
        public int hdnMeetingID { get; set; }

        /// <summary>
        /// Sent as 0 when no phone call is set.
        /// </summary>
        [DataMember]
        public int hdnPhoneCallID { get; set; }

        /// <summary>
        /// Sent as 0 when no task is set.
        /// </summary>
        [DataMember]
        public int hdnTaskID { get; set; }

        /// <summary>
        /// Owner ID
        /// </summary>
        /// <value>The owner identifier.</value>
        [DataMember]
        public int OwnerID { get; set; }

        /// <summary>
        /// Owner
        /// </summary>
        /// <value>The owner.</value>
        [DataMember]
        public string Owner { get; set; }

        /// <summary>
        /// LOB ID
        /// </summary>
        /// <value>The lob identifier.</value>
        [DataMember]
        public string LOBID { get; set; }

        /// <summary>
        /// LOB
        /// </summary>
        /// <value>The lob.</value>
        [DataMember]
        public string LOB { get; set; }

        /// <summary>
        /// AssignTo agent
        /// </summary>
        /// <value>The assign to.</value>
        [DataMember]
        public Agent AssignTo { get; set; }

        /// <summary>
        /// AssignTo ID
        /// </summary>
        /// <value>AssignTo identifier.</value>
        [DataMember]
        public int AssignToID { get; set; }

        /// <summary>
        /// Approve flag as per the state
        /// </summary>
        /// <value><c>true</c> if hdn approve; otherwise, <c>false</c>.</value>
        [DataMember]
        public bool hdnApprove { get; set; }

        /// <summary>
        /// This property holds questionnaire details
        /// </summary>
        [DataMember]
        public int QuestionnaireStatusID { set; get; }

        /// <summary>
        /// Held as a string, unlike the other status IDs on this class, which are int.
        /// </summary>
        [DataMember]
        public string OpportunityStateID { set; get; }

        /// <summary>
        /// Gets or sets the payment frequency identifier.
        /// </summary>
        /// <value>The payment frequency identifier.</value>
        [DataMember]
        public int PaymentFrequencyID { get; set; }

        /// <summary>
        /// Gets or sets the probability.
        /// </summary>
        /// <value>The probability.</value>
        [DataMember]
        public string Probability { get; set; }

        /// <summary>
        /// Gets or sets the premium.
        /// </summary>
        /// <value>
        /// The premium.
        /// </value>
        [DataMember]
        public string Premium { get; set; }

        /// <summary>
        /// Gets or sets the rating.
        /// </summary>
        /// <value>
        /// The rating.
        /// </value>
        [DataMember]
        public int? Rating { get; set; }

        /// <summary>
        /// 21 Years
        /// </summary>
        [DataMember]
        public int Age21Years { get; set; }

        /// <summary>
        /// Work Authorization
        /// </summary>
        [DataMember]
        public int WorkAuthorizationInUS { get; set; }

        /// <summary>
        /// Read Write
        /// </summary>
        [DataMember]
        public int ReadWriteSpeakEnglish { get; set; }

        /// <summary>
        /// Convicted Of Felony
        /// </summary>
        [DataMember]
        public int ConvictedOfFelony { get; set; }

        /// <summary>
        /// Background Check
        /// </summary>
        [DataMember]
        public int BackgroundCheck { get; set; }

        /// <summary>
        /// Education
        /// </summary>
        [DataMember]
        public int HighestLevelEducation { get; set; }

        /// <summary>
        /// Experience
        /// </summary>
        [DataMember]
        public int TotalExpYears { get; set; }
        #endregion

    }
}
