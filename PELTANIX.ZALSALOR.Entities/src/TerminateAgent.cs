/*
 * Publishes TerminateAgentMain unchanged; its empty constructor sets no start values.
 */
using System.Runtime.Serialization;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TerminateAgent", Namespace = "http://www.contracts.example")]
    public class TerminateAgent : TerminateAgentMain
    {
        public TerminateAgent()
        {
        }
    }
}
