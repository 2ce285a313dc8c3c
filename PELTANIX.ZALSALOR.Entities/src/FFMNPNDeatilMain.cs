/*
 * Serializable record that links an NPN to a MarketPlaceID, with an optional registration
 * completion date.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example", Name = "FFMNPNDeatilMain")]
    public class FFMNPNDeatilMain : BaseEntity
    {
        [DataMember]
        public string NPN { get; set; }
        [DataMember]
        public string MarketPlaceID { get; set; }
        /// <summary>
        /// Nullable, so the date can be absent instead of defaulting to DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? RegCompletionDate { get; set; }
    }
}
