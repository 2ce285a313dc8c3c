using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for DocuSignPosition.
    /// </summary>
    [DataContract(Name = "DocuSignPosition", Namespace = Constants.SERVICE_NS)]
    public class DocuSignPosition : DocuSignPositionMain
    {
        /// <summary>
        /// Gets or sets the Sign Type.
        /// </summary>
        [DataMember]
        public SignType SignType { get; set; }

        /// <summary>
        /// Gets or sets the Custom Sign Type.
        /// </summary>
        [DataMember]
        public CustomSignType CustomSignType { get; set; }
    }
}
