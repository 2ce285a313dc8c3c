/*
 * Declares carrier management, transaction mapping and carrier file schedule contract types over
 * their base types, plus a wrapper that carries a list of transaction mappings. Only the wrapper
 * adds a member; the other three only give their base types a contract name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://schemas.example", Name = "CarrierManagement")]
    public class CarrierManagement : CarrierManagementMain
    {
    }
    [DataContract(Namespace = "http://schemas.example", Name = "TransactionMapping")]
    public class TransactionMapping : TransactionMappingMain
    {
    }
    [DataContract(Namespace = "http://schemas.example")]
    public class TransactionMappings : BaseEntity
    {
        [DataMember]
        public List<TransactionMapping> TransactionMappingList { get; set; }
    }
    [DataContract(Namespace = "http://schemas.example", Name = "CarrierFileSchedule")]
    public class CarrierFileSchedule : CarrierFileScheduleMain
    {
    }
}
