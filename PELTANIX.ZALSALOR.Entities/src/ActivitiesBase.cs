/*
 * Holds the identifiers and related records shared by activity entities, and Activities derives
 * from it. Both IDs are nullable, so an unset activity or type is null rather than zero. Each
 * related record is a separate serialized object, and each stays null until a caller sets it.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity representing ActivitiesBase
    /// </summary>
    [DataContract(Name = "ActivitiesBase", Namespace = "http://www.ecssi.org")]
    public class ActivitiesBase : BaseEntity
    {
        [DataMember]
        public int? ActivityID { get; set; }

        [DataMember]
        public int? ActivityTypeID { get; set; }

        [DataMember]
        public Prospects Prospects { get; set; }

        [DataMember]
        public Opportunity Opportunity { get; set; }

        [DataMember]
        public User User { get; set; }

        [DataMember]
        public FacilityProvider FacilityProvider { get; set; }
    }
}
