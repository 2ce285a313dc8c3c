/*
 * Fee detail row under a StateFeeID, with bool agent and residency flags and three non-nullable
 * decimal fees for new, renewal and termination, each 0 when absent.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "StateFeeDetailMain", Namespace = "http://contracts.example")]
    public class StateFeeDetailMain : BaseEntity
    {
        [DataMember]
        public int StateFeeDetailID { get; set; }
        [DataMember]
        public int StateFeeID { get; set; }
        [DataMember]
        public bool IsAgent { get; set; }
        [DataMember]
        public bool IsResident { get; set; }
        /// <summary>
        /// Unlike Amount in the other fee contracts, these decimals are not nullable, so an unset
        /// fee and a zero fee look the same.
        /// </summary>
        [DataMember]
        public decimal NewFee { get; set; }
        [DataMember]
        public decimal RenewalFee { get; set; }
        [DataMember]
        public decimal TerminationFee { get; set; }
    }
}
