/*
 * BaseEntity wrapper whose only serialized member is a list of PDBAlertTarget items, written with
 * an expanded auto-property body; the list is null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDBAlertTargets", Namespace = "http://www.calvidex.org")]
    [Custom("PDB Alert Targets", "PDB Alert Targets")]
    public class PDBAlertTargets : BaseEntity
    {
        [DataMember]
        public List<PDBAlertTarget> PDBAlertTargetList
        {
            get;
            set;
        }
    }
}
