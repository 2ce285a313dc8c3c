/*
 * Empty PDBAlertTarget subclass with a fixed contract name; it is the item type of
 * PDBAlertTargets.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDBAlertTarget", Namespace = "http://www.calvidex.org")]
    [Custom("PDB Alert Target", "PDB Alert Target")]
    public class PDBAlertTarget : PDBAlertTargetMain
    {
    }
}
