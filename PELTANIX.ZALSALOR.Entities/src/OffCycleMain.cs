/*
 * OffCycleBase inherits every CycleScheduleMain schedule member and adds off-cycle payee fields
 * plus ID-list strings for payees, contracts, carriers and business units. OffCycleMain adds
 * nothing, so both types serialize the same members under different contract names.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://contracts.example")]
    public class OffCycleBase : CycleScheduleMain
    {
        [DataMember]
        public int OffCyclePayeeID { get; set; }
        [DataMember]
        public string OffCycleGUID { get; set; }

        [DataMember]
        public string PayeeIDs { get; set; }
        [DataMember]
        public string TMPOoffCyclePayeeIDs { get; set; }
        [DataMember]
        public string ContractIDs { get; set; }
        [DataMember]
        public string CarrierIDs { get; set; }
        [DataMember]
        public string CompanyBusinessUnitIDs { get; set; }
    }

    [DataContract(Namespace = "http://contracts.example")]
    public class OffCycleMain : OffCycleBase
    {

    }
}
