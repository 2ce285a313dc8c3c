using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Maps to the following database tables:
    /// BK_Contact
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class ContactMain : ContactBase
    {
        /// <summary>
        /// Gets and sets ContactModeId
        /// </summary>
        [DataMember]
        public int? ContactModeID { get; set; }

        /// <summary>
        /// Gets and sets ContactModeName
        /// </summary>
        [DataMember]
        public string ContactModeName { get; set; }

        /// <summary>
        /// Gets and sets ContactTypeId
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "Contact Type", ShowChildItems = "1")]
        public int? ContactTypeID { get; set; }

        /// <summary>
        /// Gets and sets ContactTypeName
        /// </summary>
        [DataMember]
        public string ContactTypeName { get; set; }

        /// <summary>
        /// Gets and sets ContactInformation
        /// </summary>
        [DataMember]
        public string ContactInfo { get; set; }

        /// <summary>
        /// Gets and sets Description
        /// </summary>
        [DataMember]
        public string ContactDesc { get; set; }

        /// <summary>
        /// Gets and sets IsPrimary
        /// </summary>
        [DataMember]
        public bool IsPrimary { get; set; }

        /// <summary>
        /// Gets and sets ContactTypeDescription
        /// </summary>
        [DataMember]
        public string ContactTypeDesc { get; set; }


    }
}
