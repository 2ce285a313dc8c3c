/*
 * Defines a data contract for one SharePoint document listing entry: folder ID, name, URL, title,
 * modified time, type, description and two folder flags. Unlike the other contracts in this
 * document, it does not derive from BaseEntity.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The contract name contains spaces and differs from the class name, so peers must match on
    /// "SharePoint Document Main", not on the type name.
    /// </summary>
    [DataContractAttribute(Name = "SharePoint Document Main", Namespace = "http://www.contracts.example")]
    public class SharePointDocumentMain
    {
        [DataMemberAttribute()]
        public string FolderID { get; set; }

        [DataMemberAttribute()]
        public string Name { get; set; }

        [DataMemberAttribute()]
        public string URL { get; set; }

        [DataMemberAttribute()]
        public string Title { get; set; }

        [DataMemberAttribute()]
        public DateTime DateModified { get; set; }

        [DataMemberAttribute()]
        public string Type { get; set; }

        [DataMemberAttribute()]
        public string CustomDescription { get; set; }

        [DataMemberAttribute()]
        public bool IsSharedPath { get; set; }

        [DataMemberAttribute()]
        public bool IsRootContainSubFolder { get; set; }
    }
}
