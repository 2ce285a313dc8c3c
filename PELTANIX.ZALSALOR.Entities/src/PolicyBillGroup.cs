using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "PolicyBillGroup", Namespace = Constants.SERVICE_NS)]
    public class PolicyBillGroup : PolicyBillGroupMain
    {
        /// <summary>
        /// Gets or sets the list of BillNote.
        /// </summary>
        [DataMember]
        public List<BillNote> BillNoteList { get; set; }
    }
}
