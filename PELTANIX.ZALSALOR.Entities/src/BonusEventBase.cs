/*
 * A minimal bonus event contract holding an ID and a name, which BonusEventMain extends and
 * BonusEventParticipantMain embeds.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Serialized under the name BonusEvent, independent of the class name.
    /// </summary>
    [DataContract(Name = "BonusEvent", Namespace = "http://www.contracts.example")]
    public class BonusEventBase : BaseEntity
    {
        [DataMember]
        public int BonusEventID { get; set; }

        [DataMember]
        [AllowHtml]
        public string EventName { get; set; }
    }
}
