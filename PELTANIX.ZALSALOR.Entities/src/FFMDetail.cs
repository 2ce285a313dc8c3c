using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "FFMDetail", Namespace = Constants.SERVICE_NS)]
    public class FFMDetail : FFMDetailMain
    {
        /// <summary>
        /// Gets or sets the FFMNPNDeatil List.
        /// </summary>
        [DataMember]
        public List<FFMNPNDeatil> FFMNPNDeatilList { get; set; }
    }
}
