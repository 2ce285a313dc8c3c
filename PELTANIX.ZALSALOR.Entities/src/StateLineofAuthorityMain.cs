/*
 * Serializable state line of authority record linking a line of authority to a product class, with
 * allowed and default flags, state-specific names and codes, an optional date range, an optional
 * face-value cap and a nested state. Several members pack many values into one string.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateLineofAuthorityMain", Namespace = "http://contracts.example")]
    public class StateLineofAuthorityMain : BaseEntity
    {
        [DataMember]
        public int StateLineofAuthorityID { get; set; }

        [DataMember]
        public int LineofAuthorityID { get; set; }

        [DataMember]
        public string LineofAuthority { get; set; }

        /// <summary>
        /// ProductClassID is a string here though StateProductClassLOAMain declares an int of the
        /// same name, so values pass between the two only with conversion.
        /// </summary>
        [DataMember]
        public string ProductClassID { get; set; }

        [DataMember]
        public string ProductClassName { get; set; }

        [DataMember]
        public bool IsAllowed { get; set; }

        [DataMember]
        public bool IsDefault { get; set; }

        [DataMember]
        public StateBase State { get; set; }

        [DataMember]
        public StateLineofAuthorityAdditionalInfo StateLineofAuthorityAdditionalInformation { get; set; }

        /// <summary>
        /// CarrierIDs, LOALiteralIDs and CarrierNames each pack several values into one string;
        /// this class neither splits them nor keeps the IDs and names in step.
        /// </summary>
        [DataMember]
        public string CarrierIDs { get; set; }

        [DataMember]
        public int LOALiteralID { get; set; }

        [DataMember] 
        public string LOALiteral { get; set; }

        [DataMember]
        public string LOALiteralIDs { get; set; }

        [DataMember]
        public string CarrierNames { get; set; }

        [DataMember]
        public string StateLOAName { get; set; }

        [DataMember]
        public string StateLOACode { get; set; }

        [DataMember]
        public string LOAPINCode { get; set; }

        [DataMember]
        public string StateApptLOACode { get; set; }

        [DataMember]
        public System.DateTime? StartDate { get; set; }

        [DataMember]
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// Nullable, so a missing cap is null rather than 0.
        /// </summary>
        [DataMember]
        public decimal? MaximumFaceValue { get; set; }

        [DataMember]
        public int LOATypeID { get; set; }
    }
}
