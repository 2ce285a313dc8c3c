/*
 * Holds a carrier ID and name with an optional transaction date range as a data contract; both
 * dates are nullable, and nothing here checks their order.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "CarrierRemittanceCycleMain", Namespace = "http://www.dataobjects.example")]
    public class CarrierRemittanceCycleMain : BaseEntity
    {
        #region Public properties

        [DataMember]
        public int CarrierID { get; set; }

        [DataMember]
        public string CarrierName { get; set; }
       
        [DataMember]
        public DateTime? TransactionFromDate { get; set; }

        [DataMember]
        public DateTime? TransactionToDate { get; set; }

        #endregion Public properties
    }
}
