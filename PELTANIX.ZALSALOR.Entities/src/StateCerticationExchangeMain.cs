/*
 * Data-contract record of a state certification entry for one marketplace, with an active range
 * (FromDate, ToDate) and an expiry date in CertExpiresOn.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateCerticationExchangeMain", Namespace = "http://www.contracts.example")]
    public class StateCerticationExchangeMain : BaseEntity
    {
        [DataMember]
        public int StateCertificationExchangeID { get; set; }
        [DataMember]
        public string CertState { get; set; }
        [DataMember]
        public int MarketPlaceID { get; set; }
        [DataMember]
        public string MarketPlace { get; set; }
        /// <summary>
        /// All three dates are nullable and independent, and no ordering between them is checked.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> FromDate { get; set; }
        [DataMember]
        public Nullable<DateTime> ToDate { get; set; }
        [DataMember]
        public Nullable<DateTime> CertExpiresOn { get; set; }
    }
}
