/*
 * Defines a flat data contract tying an agent and arrangement to a channel, role, product type,
 * carrier, product, option and duration over a date range. It has no logic. DataContractSerializer
 * writes members in ordinal name order, not source order. Reordering properties leaves the wire
 * format unchanged, but renaming one breaks any peer that expects the old element name.
 */
using System;

namespace PELTANIX.ZALSALOR.Entities
{
    [System.Runtime.Serialization.DataContractAttribute(Name = "ScheduleOptionMain", Namespace = "http://www.contracts.example")]
    public class ScheduleOptionMain : Common.Entities.BaseEntity
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ScheduleOptionID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AgentID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AgentCode { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ArrangementID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ArrangementCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ChannelID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RoleID { get; set; }

        /// <summary>
        /// ProductTypeID names its lookup through CategoryName, while CarrierID below uses
        /// LookUpSourceKey. Both use DisplayType.ID and are typed int.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Common.Entities.LookUp(CategoryName = "Product Type", ShowChildItems = "0", SelectedValueMode = Common.Entities.DisplayType.ID)]
        public int ProductTypeID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [Common.Entities.LookUp(LookUpSourceKey = "Carrier Name", SelectedValueMode = Common.Entities.DisplayType.ID)]
        public int CarrierID { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProductID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OptionID { get; set; }

        /// <summary>
        /// StartDate and EndDate are nullable, so either end can be left unset and is sent as nil
        /// rather than as DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? StartDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? EndDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DurationID { get; set; }
    }
}
