/*
 * Publishes ArrangementSplitMain as the item type of the split list in Arrangement, and adds no
 * members.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ArrangementSplit", Namespace = "http://www.contracts.example")]
    public class ArrangementSplit : ArrangementSplitMain
    {
    }
}
