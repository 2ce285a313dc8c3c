using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for DocuSign Recipient.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DocuSignRecipient", Namespace = Constants.SERVICE_NS)]
    public class DocuSignRecipient : DocuSignRecipientMain
    {
    }
}
