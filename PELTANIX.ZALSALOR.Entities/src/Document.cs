/*
 * Defines the document entity with construction defaults and a wrapper holding a document list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class Document : DocumentMain
	{
		/// <summary>
		/// These defaults apply only to documents created with new, not to deserialized ones.
		/// </summary>
		public Document()
		{
			CategoryID = -1;
			SubCategoryID = -1;
			PushToFileNet = false;
		}
	}

	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	public class Documents : Common.Entities.BaseEntity
	{
		[DataMember]
		public List<Document> DocumentList { get; set; }
	}
}
