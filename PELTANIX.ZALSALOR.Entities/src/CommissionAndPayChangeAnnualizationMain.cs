using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The Custom key name matches this class. The file name does not, so the type has to be found
    /// by the class name.
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    [Custom("CommissionAndPayChangeAnnualizationMain", "CommissionAndPayChangeAnnualizationMain")]
    /// <summary>
    /// plan Details in the commission and pay change annualization Main Table
    /// </summary>
    public class CommissionAndPayChangeAnnualizationMain : BaseEntity
    {
        /// <summary>
        /// Get or Set the AnnualizationID
        /// </summary>
        [DataMember]
        public Int32 AnnualizationID { get; set; }

        /// <summary>
        /// Get or Set the RequestID
        /// </summary>
        [DataMember]
        public Int32 RequestID { get; set; }

        /// <summary>
        /// Get or Set the AdvanceID
        /// </summary>
        [DataMember]
        public Int32 AdvanceID { get; set; }

        /// <summary>
        /// Get or Set the Limit
        /// </summary>
        [DataMember]
        public Int32 Limit { get; set; }

        /// <summary>
        /// Get or Set the Ignore
        /// </summary>
        [DataMember]
        public Boolean Ignore { get; set; }

        /// <summary>
        /// Get or Set the ProductTypes
        /// </summary>
        [DataMember]
        public string ProductTypes { get; set; }
    }
}
