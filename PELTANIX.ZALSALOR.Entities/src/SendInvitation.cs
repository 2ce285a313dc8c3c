/*
 * Invitation entity that adds contract names, RA arrangements, an RA address and a document list
 * to SendInvitationMain. None of them is created here, so each is null until set.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    [CustomAttribute("SendInvitation", "SendInvitation")]
    public class SendInvitation : SendInvitationMain
    {
        [DataMember]
        public ContractNames OnBoardingContracts { get; set; }

        [DataMember]
        public Arrangements RAArrangements { get; set; }

        [DataMember]
        public Address RAAddress { get; set; }

        [DataMember]
        public List<Document> DocumentList { get; set; }
    }
}
