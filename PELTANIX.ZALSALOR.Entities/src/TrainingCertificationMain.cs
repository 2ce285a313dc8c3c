/*
 * Serializable header of a state training certification requirement: training type,
 * requirement-by, product type, license class, line of authority, carrier and product each as an
 * int key with text, an optional date range, producer type and reciprocity settings.
 * TrainingCertificationDetailMain and TrainingCertificationRuleMain refer to it through
 * TrainingCertID.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TrainingCertificationMain", Namespace = "http://contracts.example")]
    public class TrainingCertificationMain : BaseEntity
    {
        [DataMember]
        public int TrainingCertID { get; set; }

        [DataMember]
        public int TrainingTypeID { get; set; }

        [DataMember]
        public string TrainingType { get; set; }

        [DataMember]
        public int RequirementByID { get; set; }

        [DataMember]
        public string RequirementBy { get; set; }

        [DataMember]
        public int ProductTypeID { get; set; }

        [DataMember]
        public string ProductType { get; set; }

        [DataMember]
        public int LicenseClassID { get; set; }

        [DataMember]
        public string LicenseClass { get; set; }

        [DataMember]
        public int LOAID { get; set; }

        [DataMember]
        public string LOA { get; set; }

        /// <summary>
        /// One string that may hold several IDs next to the single LOAID; this class does not parse
        /// it.
        /// </summary>
        [DataMember]
        public string LOALiteralIDs { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public string Carrier { get; set; }

        [DataMember]
        public int ProductID { get; set; }

        [DataMember]
        public string Product { get; set; }

        /// <summary>
        /// Either bound may come through as null.
        /// </summary>
        [DataMember]
        public System.DateTime? StartDate { get; set; }

        [DataMember]
        public System.DateTime? EndDate { get; set; }

        [DataMember]
        public int ProducerTypeID { get; set; }

        [DataMember]
        public bool IsReciprocityAllowed { get; set; }

        /// <summary>
        /// A single string that nothing here checks against IsReciprocityAllowed, so it may be
        /// filled while the flag is false.
        /// </summary>
        [DataMember]
        public string ReciprocityStates { get; set; }

        [DataMember]
        public StateBase State { get; set; }

        [DataMember]
        public TrainingCertificationAdditionalInfo TrainingCertificationAdditionalInformation { get; set; }
    }
}
