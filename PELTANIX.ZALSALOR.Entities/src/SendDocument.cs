/*
 * Describes a document send request: a list of receivers plus three Document lists, for documents,
 * optional paragraphs and user generated fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Name = "SendDocument", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("SendDocument", "SendDocument")]
	public class SendDocument : SendDocumentMain
	{
		/// <summary>
		/// The wire member name is RecieverList, spelled as the property is.
		/// </summary>
		[DataMember]
		public List<Receiver> RecieverList { get; set; }

		[DataMember]
		public List<Document> DocumentList { get; set; }

		/// <summary>
		/// Uses the Document type for paragraphs and fields as well.
		/// </summary>
		[DataMember]
		public List<Document> OptionalParagraphList { get; set; }

		[DataMember]
		public List<Document> UserGeneratedFieldList { get; set; }
	}

	[DataContract(Name = "Receiver", Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("Receiver", "Reciever")]
	public class Receiver : ReceiverMain
	{
		public Receiver() { }
	}
}
