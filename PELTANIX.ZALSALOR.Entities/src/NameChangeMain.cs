/*
 * Data contract for a name change request. It holds the request and reason IDs, the agent and
 * transaction IDs, the new name parts, a tax ID, an uploaded file's original name, unique name and
 * path, and a signature text with an optional date.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// No Namespace is given, so the serializer uses a default namespace built from the CLR
    /// namespace, not the shared entities namespace that the other classes use. Clients must use
    /// that default namespace.
    /// </summary>
    [DataContract]
    public class NameChangeMain : BaseEntity
    {
        [DataMember]
        public int NameChangeRequestID { get; set; }

        [DataMember]
        public int NameChangeReasonID { get; set; }

        [DataMember]
        public string NameChangeReason { get; set; }

        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public int TransactionID { get; set; }

        [DataMember]
        public int PrincipleAgentID { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string MiddleName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string FullName { get; set; }

        [DataMember]
        public string TaxID { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string UniqueFileName { get; set; }

        [DataMember]
        public string FilePath { get; set; }

        [DataMember]
        public string SignatureText { get; set; }

        /// <summary>
        /// Nullable, so an unsigned request can carry no date instead of DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? SignatureDate { get; set; }

    }
}
