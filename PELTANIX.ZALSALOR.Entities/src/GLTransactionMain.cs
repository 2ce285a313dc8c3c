using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "GLTransactionMain", Namespace = Constants.SERVICE_NS)]
    public class GLTransactionMain : GLTransactionMainMain
    {
        /// <summary>
        /// Gets or sets the list of GLTransactionDetail.
        /// </summary>
        [DataMember]
        public List<GLTransactionDetail> GLTransactionDetailsList { get; set; }
    }
}
