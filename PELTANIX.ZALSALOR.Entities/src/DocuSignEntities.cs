using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The wire name is DocuSignAccountMain, not the class name. Clients bind to that name, so
    /// renaming the class does not change the contract.
    /// </summary>
    [DataContract(Name = "DocuSignAccountMain", Namespace = "http://www.ecssi.org")]
    public class DocuSignMain : BaseEntity
    {
        [DataMember]
        public string DocuSignAPIAccountID { get; set; }

        [DataMember]
        public string DocuSignAPIUserName { get; set; }

        /// <summary>
        /// This member is serialized in plain form with every instance. Limit where these objects
        /// are logged or returned.
        /// </summary>
        [DataMember]
        public string DocuSignAPIPassword { get; set; }

        [DataMember]
        public string DocuSignAPIIntegratorKey { get; set; }

        [DataMember]
        public string CallBackURL { get; set; }

        [DataMember]
        public string RecipientEmail { get; set; }

        [DataMember]
        public string RecipientName { get; set; }

        [DataMember]
        public string ESignatureEnvelopeID { get; set; }
    }

    /// <summary>
    /// Page number and coordinates are strings, so callers must parse them before use. An empty
    /// string gives no position.
    /// </summary>
    [DataContract(Name = "DocuSignPositionMain", Namespace = "http://www.ecssi.org")]
    public class DocuSignPositionMain : BaseEntity
    {
        [DataMember]
        public int DocuSignPositionID { get; set; }

        [DataMember]
        public int DocumentID { get; set; }

        [DataMember]
        public string PageNumber { get; set; }
        [DataMember]
        public string XPosition { get; set; }
        [DataMember]
        public string YPosition { get; set; }
    }

    /// <summary>
    /// Serializable as well as DataContract, so this type can also go through binary or session
    /// serialization. Every member type must stay serializable.
    /// </summary>
    [DataContract(Name = "DocuSignEnvelopeMain", Namespace = "http://www.ecssi.org")]
    [Serializable]
    public class DocuSignEnvelopeMain : BaseEntity
    {
        /// <summary> Gets/Sets envelope GUID </summary>
        [DataMember]
        public string GUID { get; set; }

        /// <summary> Gets/Sets entity id </summary>
        [DataMember]
        public int EntityRequestID { get; set; }
        /// <summary> Gets/Sets envelope id </summary>
        [DataMember]
        public string EnvelopeID { get; set; }

        /// <summary> Gets/Sets envelope subject </summary>
        [DataMember]
        public string EnvelopeSubject { get; set; }


        /// <summary> Gets/Sets DocuSign account id </summary>
        [DataMember]
        public string DocuSignAPIAccountID { get; set; }

        /// <summary> Gets/Sets DocuSign integrator key </summary>
        [DataMember]
        public string DocuSignAPIIntegratorKey { get; set; }

        /// <summary> Gets/Sets DocuSign api password </summary>
        [DataMember]
        public string DocuSignAPIPassword { get; set; }

        /// <summary> Gets/Sets DocuSign api username </summary>
        [DataMember]
        public string DocuSignAPIUserName { get; set; }

        /// <summary> Gets/Sets DocuSign api email </summary>
        [DataMember]
        public string DocuSignAPIEmail { get; set; }

        /// <summary> Gets/Sets DocuSign callback url </summary>
        [DataMember]
        public string CallBackURL { get; set; }

        /// <summary> Gets/Sets token </summary>
        [DataMember]
        public string Token { get; set; }

        /// <summary> Gets/Sets Brand ID </summary>
        [DataMember]
        public string BrandID { get; set; }
    }

    /// <summary>
    /// RoutingOrder is a string, so ordering recipients by it sorts as text: "10" comes before "2".
    /// </summary>
    [DataContract(Name = "DocuSignRecipientMain", Namespace = "http://www.ecssi.org")]
    [Serializable]
    public class DocuSignRecipientMain : BaseEntity
    {
        /// <summary> Gets/Sets recipient name </summary>
        [DataMember]
        public string RecipientName { get; set; }

        /// <summary> Gets/Sets recipient email </summary>
        [DataMember]
        public string RecipientEmail { get; set; }

        /// <summary> Gets/Sets routing order </summary>
        [DataMember]
        public string RoutingOrder { get; set; }

        /// <summary> Gets/Sets client user id </summary>
        [DataMember]
        public string ClientUserID { get; set; }

        /// <summary> Gets/Sets recipient status </summary>
        [DataMember]
        public string Status { get; set; }

        /// <summary> Gets/Sets token </summary>
        [DataMember]
        public string Token { get; set; }

        /// <summary> Gets/Sets is Agency </summary>
        [DataMember]
        public int IsAgency { get; set; }
    }

    /// <summary>
    /// PDFBytes travels inside the message itself, so large documents make large payloads.
    /// </summary>
    [DataContract(Name = "DocuSignDocumentMain", Namespace = "http://www.ecssi.org")]
    [Serializable]
    public class DocuSignDocumentMain : BaseEntity
    {
        /// <summary> Gets/Sets document id </summary>
        [DataMember]
        public int DocumentID { get; set; }

        /// <summary> Gets/Set document name </summary>
        [DataMember]
        public string DocumentName { get; set; }

        /// <summary>
        /// DocumentUniqueName has no summary, unlike the other members, and sits beside
        /// DocumentName as a second name.
        /// </summary>
        [DataMember]
        public string DocumentUniqueName { get; set; }

        /// <summary> Gets/Sets document type </summary>
        [DataMember]
        public string DocumentType { get; set; }

        /// <summary> Gets/Sets raw/pdf bytes </summary>
       [DataMember]
        public byte[] PDFBytes { get; set; }
        
    }
}
