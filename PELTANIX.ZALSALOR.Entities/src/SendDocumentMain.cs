/*
 * Defines a data contract that bundles an email's recipient, subject and body with the entity,
 * document, document entity type and carrier it concerns. It has no logic. The LookUp attributes
 * only attach metadata naming a lookup source and a DisplayType for four of the members.
 */
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [System.Runtime.Serialization.DataContractAttribute(Name = "SendDocumentMain", Namespace = "http://www.contracts.example")]
    [Custom("SendDocumentMain", "SendDocumentMain")]
    public class SendDocumentMain : Common.Entities.BaseEntity
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailTo { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailBody { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailSubject { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EntityID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Common.Entities.LookUp(LookUpSourceKey = "EntityType", SelectedValueMode = Common.Entities.DisplayType.ID)]
        public int EntityTypeID { get; set; }

        /// <summary>
        /// DocumentID is the only lookup in this contract with ShowChildItems "1" and a ThreeLevel
        /// display level.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Common.Entities.LookUp(LookUpSourceKey = "DM Documents", ShowChildItems = "1", SelectedValueMode = Common.Entities.DisplayType.ID, TypeOfDisplay = Common.Entities.DisplayLevel.ThreeLevel)]
        public int DocumentID { get; set; }

        /// <summary>
        /// DocEntityType is the one lookup here using DisplayType.Text, and it is typed string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Common.Entities.LookUp(LookUpSourceKey = "SendDoc EntityTypes", SelectedValueMode = Common.Entities.DisplayType.Text)]
        public string DocEntityType { get; set; }

        /// <summary>
        /// Carrier is a string even though its lookup uses DisplayType.ID. CarrierID in
        /// ScheduleOptionMain, under the same "Carrier Name" source key, is an int.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Common.Entities.LookUp(LookUpSourceKey = "Carrier Name", SelectedValueMode = Common.Entities.DisplayType.ID)]
        public string Carrier { get; set; }
    }
}
