/*
 * Data contract for one invitation configuration: the invitee and recipient channels and roles,
 * the product authority option, an email body, a carrier ID, and a set of display switches for
 * rules, tiers, options, selections and sales teams.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example")]
    [Custom("InvitationConfigurationMain", "InvitationConfigurationMain")]
    public class InvitationConfigurationMain : BaseEntity
    {
        [DataMember]
        public int InvitationConfigurationID { get; set; }

        [DataMember]
        public string InviteeChannelID { get; set; }

        [DataMember]
        public string InviteeRoleID { get; set; }

        [DataMember]
        public string RecipientChannelID { get; set; }

        [DataMember]
        public string RecipientRoleID { get; set; }

        /// <summary>
        /// Nullable, so a missing option stays null rather than becoming 0; its text form travels
        /// separately in ProductAuthority.
        /// </summary>
        [DataMember]
        public int? ProductAuthorityOptionID { get; set; }

        [DataMember]
        public string ProductAuthority { get; set; }

        /// <summary>
        /// These switch members, down to IsShowSalesTeam, are nullable ints rather than bools, so
        /// an unset switch arrives as null and stays distinct from any integer value.
        /// </summary>
        [DataMember]
        public int? IsShowAnnualizationRule { get; set; }

        [DataMember]
        public int? IsShowAdvanceRule { get; set; }

        [DataMember]
        public int? IsAllowAdvanceSelection { get; set; }

        [DataMember]
        public int? AdvanceTypeID { get; set; }
        [DataMember]
        public string AdvanceType { get; set; }

        [DataMember]
        public int? IsShowTiers { get; set; }

        [DataMember]
        public int? IsShowOptions { get; set; }

        [DataMember]
        public int? IsShowGASelection { get; set; }

        [DataMember]
        public string CarrierID { get; set; }

        [DataMember]
        public string EmailBody { get; set; }

        [DataMember]
        public int? IsShowBlockOfBusinessCode { get; set; }

        [DataMember]
        public int? ShowSubChannels { get; set; }

        [DataMember]
        public int? IsShowSalesTeam { get; set; }
    }
}
