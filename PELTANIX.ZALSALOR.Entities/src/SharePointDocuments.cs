/*
 * Wraps a list of SharePointDocument items so it can be serialized as a data contract and looped
 * over directly. Add and AddRange append to that list, and both enumerators read from it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization ;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "SharePoint Documents", Namespace = "http://www.docschema.example")]
    public class SharePointDocuments : IEnumerable<SharePointDocument>
    {
        /// <summary>
        /// This list is the only data member, so it is all that gets serialized.
        /// </summary>
        [DataMember]
        public List<SharePointDocument> SharePointDocumentList { get; set; }

        /// <summary>
        /// Starts with an empty list so Add and AddRange work straight after construction.
        /// </summary>
        public SharePointDocuments()
        {
            SharePointDocumentList = new List<SharePointDocument>();
        }

        public void Add(SharePointDocument Document)
        {
            SharePointDocumentList.Add(Document);
        }

        /// <summary>
        /// Items are appended in the order the sequence yields them; a null argument makes
        /// List.AddRange throw.
        /// </summary>
        public void AddRange(IEnumerable<SharePointDocument> Documents)
        {
            SharePointDocumentList.AddRange(Documents);
        }

        public IEnumerator<SharePointDocument> GetEnumerator()
        {
            return SharePointDocumentList.GetEnumerator();
        }

        /// <summary>
        /// Returns the same list enumerator as the generic form, so both ways of looping see the
        /// same items.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return (System.Collections.IEnumerator)GetEnumerator();
        }
    }

}
