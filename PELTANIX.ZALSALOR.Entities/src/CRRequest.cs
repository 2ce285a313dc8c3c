using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "CRRequest", Namespace = Constants.SERVICE_NS)]
    public class CRRequest : CRequestMain
    {
        /// <summary>
        /// Gets or sets the FFMDetail.
        /// </summary>
        [DataMember]
        public FFMDetail FFMDetail { get; set; }
    }
}
