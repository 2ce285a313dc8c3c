using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity BillNote.
    /// </summary>
    [DataContract(Name = "BillNote", Namespace = Constants.SERVICE_NS)]
    public class BillNote : BillNoteMain
    {
    }
}
