/*
 * Carries an agent's termination date and reason on top of the base agent fields, as a
 * serializable data contract.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TerminateAgentMain", Namespace = "http://www.ecssi.org")]
    public class TerminateAgentMain : AgentBase
    {
        [DataMember]
        public Nullable<DateTime> TerminationDate { get; set; }

        /// <summary>
        /// Tagged the same way as the agent status reason ID in AgentMain, so both draw on the same
        /// lookup entries.
        /// </summary>
        [DataMember]
        [LookUpAttribute(CategoryName = "Agent Status", ShowChildItems = "1", SelectedValueMode = DisplayType.Value)]
        public int TerminationReasonID { get; set; }
    }
}
