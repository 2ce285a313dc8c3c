/*
 * Exposes the agent document entity under the shared data contract namespace, adding nothing to
 * AgentDocumentMain.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Namespace = Constants.ZALSALOR_DATA_CONTRACT_NAMESPACE)]
	[Custom("Agent Document", "Agent Document")]
	public class AgentDocument : AgentDocumentMain
	{
		public AgentDocument() { }
	}
}
