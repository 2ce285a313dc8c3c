using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Base.Entities;
namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for DocuSignEnvelope.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DocuSignEnvelope", Namespace = Constants.SERVICE_NS)]
    public class DocuSignEnvelope : DocuSignEnvelopeMain
    {
        /// <summary>
        /// Gets or sets the list of DocuSign Recipient.
        /// </summary>
        [DataMember]
        public List<DocuSignRecipient> DocuSignRecipientList { get; set; }

        /// <summary>
        /// Gets or sets the list of DocuSign Document.
        /// </summary>
        [DataMember]
        public List<DocuSignDocument> DocuSignDocumentList { get; set; }
    }
}
