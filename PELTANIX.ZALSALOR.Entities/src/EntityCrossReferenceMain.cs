/*
 * Two data contracts describe a cross reference. The base holds the reference ID and code, the
 * owning entity and its type, and a company. The main class derives from it and adds the dependent
 * entity, the reference type, an optional effective date range, parent labels and values, a note,
 * and agent or affiliate additional info, so serializing it carries both sets of members.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "EntityCrossReferenceBase", Namespace = "http://www.ecssi.org")]
    public class EntityCrossReferenceBase : BaseEntity
    {
        #region Instance Members

        [DataMember]
        public int CrossReferenceID { get; set; }

        [DataMember]
        public string CrossReferenceCode { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }


        #endregion

    }

    [DataContract(Name = "EntityCrossReferenceMain", Namespace = "http://www.ecssi.org")]
    public class EntityCrossReferenceMain : EntityCrossReferenceBase
    {
        #region Instance Members

        /// <summary>
        /// The dependent entity, its type, and the cross reference type each appear as an int ID
        /// paired with a display string.
        /// </summary>
        [DataMember]
        public int DependentEntityID { get; set; }
        [DataMember]
        public string DependentEntity { get; set; }
        [DataMember]
        public int DependentEntityTypeID { get; set; }
        [DataMember]
        public string DependentEntityType { get; set; }

        [DataMember]
        public int CrossReferenceTypeID { get; set; }
        [DataMember]
        public string CrossReferenceType { get; set; }

        /// <summary>
        /// EffectiveFrom and EffectiveTo are both nullable; null means that end of the range was
        /// not set.
        /// </summary>
        [DataMember]
        public DateTime? EffectiveFrom { get; set; }

        [DataMember]
        public DateTime? EffectiveTo { get; set; }

        /// <summary>
        /// The labels pair by number with ParentEntityValue1 and ParentEntityValue2 below.
        /// </summary>
        [DataMember]
        public string ParentEntityLabel1 { get; set; }
        [DataMember]
        public string ParentEntityLabel2 { get; set; }
        [DataMember]
        public string ParentEntityValue1 { get; set; }
        [DataMember]
        public string ParentEntityValue2 { get; set; }
        [DataMember]
        public string Note { get; set; }

        /// <summary>
        /// Both additional info objects are reference members that stay null until they are
        /// assigned.
        /// </summary>
        [DataMember]
        public AgentCrossReferenceAdditionalInfo AgentCrossReferenceAdditionalInfo { get; set; }

        [DataMember]
        public AffiliateCrossReferenceAdditionalInfo AffiliateCrossReferenceAdditionalInfo { get; set; }
        #endregion

    }
}
