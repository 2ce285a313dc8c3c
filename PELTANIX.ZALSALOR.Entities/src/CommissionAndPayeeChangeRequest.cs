/*
 * Models a commission and payee change request that carries its invitation configuration and three
 * child lists: annualization entries, tiers and schedule options. The tier and option types both
 * derive from TierMaster and each declares its own RequestID and Ignore flag, and nothing in these
 * classes fills RequestID from the owning request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Commission Change Request object
    /// </summary>
    [DataContract(Namespace = "http://schemas.example")]
    [Custom(id: "CommissionAndPayChangeAnnualization", screenName: "CommissionAndPayChangeAnnualization")]
    public class CommissionAndPayChangeAnnualization : CommissionAndPayChangeAnnualizationMain
    {

    }

    /// <summary>
    /// The option type is TierMaster plus RequestID and Ignore; it lacks the tier type's TierID and
    /// IsCommitmentLetterSigned members.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example")]
    [Custom(id: "CommissionAndPayChangeOption", screenName: "CommissionAndPayChangeOption")]
    public class CommissionAndPayChangeOption : TierMaster
    {
        [DataMember]
        public int RequestID { get; set; }

        /// <summary>
        /// Ignore
        /// </summary>
        [DataMember]
        public bool Ignore { get; set; }
    }

    /// <summary>
    /// Declares RequestID and Ignore again instead of inheriting them from the option type, so the
    /// two sets of members are independent of each other.
    /// </summary>
    [DataContract(Namespace = "http://schemas.example")]
    [Custom(id: "CommissionAndPayChangeTier", screenName: "CommissionAndPayChangeTier")]
    public class CommissionAndPayChangeTier : TierMaster
    {
        [DataMember]
        public int RequestID { get; set; }

        /// <summary>
        /// Ignore
        /// </summary>
        [DataMember]
        public bool Ignore { get; set; }
        /// <summary>
        /// A bool defaults to false, so a tier deserialized without this member reads as not
        /// signed.
        /// </summary>
        [DataMember]
        public bool IsCommitmentLetterSigned { get; set; }
        [DataMember]
        public int TierID { get; set; }
    }

    [DataContract(Namespace = "http://schemas.example")]
    [Custom(id: "CommissionAndPayeeChangeRequest", screenName: "CommissionAndPayeeChangeRequest")]
    public class CommissionAndPayeeChangeRequest : CommissionAndPayeeChangeRequestMain
    {
        [DataMember]
        public InvitationConfiguration Configuration { get; set; }

        /// <summary>
        /// Annualization List
        /// </summary>
        [DataMember]
        public List<CommissionAndPayChangeAnnualization> AnnualizationList { get; set; }

        /// <summary>
        /// Tier List
        /// </summary>
        [DataMember]
        public List<CommissionAndPayChangeTier> TierList { get; set; }

        /// <summary>
        /// Option List
        /// </summary>
        [DataMember]
        public List<CommissionAndPayChangeOption> ScheduleOptionList { get; set; }
    }
}
