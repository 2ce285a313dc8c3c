/*
 * Describes the transfer settings of one arrangement. It holds flags for whether it is a transfer
 * and whether release is needed, the approving authority and agent IDs, and two role-name strings.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TransferArrangementMain", Namespace = "http://www.entities.example")]
    [Custom("TransferArrangementMain", @"TransferArrangementMain")]
    public class TransferArrangementMain : BaseEntity 
    {
        [DataMember]
        public int ArrangementID { get; set; }

        [DataMember]
        public bool IsTransfer { get; set; }

        [DataMember]
        public bool IsReleaseNeeded { get; set; }

        [DataMember]
        public int ApprovingAuthorityID { get; set; }

        [DataMember]
        public int ApprovingAgentID { get; set; }

        /// <summary>
        /// RARoleName and RANextLevelRole carry role names as text rather than IDs, so a receiver
        /// must match on the string value.
        /// </summary>
        [DataMember]
        public string RARoleName { get; set; }

        [DataMember]
        public string RANextLevelRole { get; set; }
    }
}
