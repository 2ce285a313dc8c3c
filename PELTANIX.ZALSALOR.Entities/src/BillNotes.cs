using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "BillNotes", Namespace = Constants.SERVICE_NS)]
    public class BillNotes : BaseEntity
    {
        /// <summary>
        /// Gets or sets the list of BillNote.
        /// </summary>
        [DataMember]
        public List<BillNote> BillNoteList { get; set; }
    }
}
