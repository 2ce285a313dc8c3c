/*
 * Data contract for a commission rollback that extends CycleScheduleBase with cycle, schedule and
 * category IDs, a status string and a bonus-recalculation flag; only [DataMember] properties are
 * serialized.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://contracts.example")]
    public class CommissionRollbackMain: CycleScheduleBase
    {
        [DataMember]
        public string Frequency { get; set; }
        [DataMember]
        public int RollBackScheduleID { get; set; }
        [DataMember]
        public int ScheduleDetailID { get; set; }
        [DataMember]
        public int ProcessCategoryID { get; set; }
        [DataMember]
        public int CommissionCycleID { get; set; }
        [DataMember]
        public string RollBackStatus { get; set; }

        [DataMember]
        public bool IsRecalculateBonus { get; set; }
        /// <summary>
        /// Several template IDs travel in one string rather than a collection, so how they are
        /// split is left to the code that reads them.
        /// </summary>
        [DataMember]
        public string BonusTemplateIDs { get; set; }

    }
}
