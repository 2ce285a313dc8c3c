using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for DocuSign Document.
    /// </summary>
    [Serializable]
    [DataContract(Name = "DocuSignDocument", Namespace = Constants.SERVICE_NS)]
    public class DocuSignDocument : DocuSignDocumentMain
    {
    }
}
