/*
 * Publishes SentDocumentsEmailMain under the contract name SentDocumentsEmail, and adds no
 * members.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "SentDocumentsEmail", Namespace = "http://www.contracts.example")]
    public class SentDocumentsEmail : SentDocumentsEmailMain
    {
    }
}
