/*
 * Serializable GL account shapes. GLAccountBase holds the account key, GLCode, owning company and
 * carrier, and naming details. GLAccountMain adds segment codes, line-of-business text, an LOBID
 * and a nullable validity window. GLAccountMain inherits every base member, so it serializes both
 * sets together.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example", Name = "GLAccountBase")]
    public class GLAccountBase : BaseEntity
    {
        [DataMember]
        public int GLBCBSAccountID { get; set; }

        [DataMember]
        public string GLCode { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        [DataMember]
        public CarrierBase Carrier { get; set; }

        [DataMember]
        public string GLStringName { get; set; }

        /// <summary>
        /// Nullable, so a missing length stays null instead of 0.
        /// </summary>
        [DataMember]
        public int? GLStringLength { get; set; }
    }

    [DataContract(Namespace = "http://www.vendor.example", Name = "GLAccountMain")]
    public class GLAccountMain : GLAccountBase
    {
        /// <summary>
        /// Code segments are free strings, with no length or format checks in these types.
        /// </summary>
        [DataMember]
        public string CompNo { get; set; }

        [DataMember]
        public string LOBCod { get; set; }

        [DataMember]
        public string MktSeg { get; set; }

        [DataMember]
        public string LineOfBusiness { get; set; }

        [DataMember]
        public string SubLineOfBusiness { get; set; }

        [DataMember]
        public string InternalSalesCode { get; set; }

        [DataMember]
        public string InternalSalesSubCode { get; set; }

        [DataMember]
        public string BrokerCode { get; set; }

        [DataMember]
        public string BrokerSubCode { get; set; }

        [DataMember]
        public string XOLOBDesc { get; set; }

        [DataMember]
        public int LOBID { get; set; }

        /// <summary>
        /// Either end of the validity window can be absent.
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }
    }
}
