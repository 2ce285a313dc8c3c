/*
 * Publishes RenewalStateQuestionsMain under the contract name RenewalStateQuestions, and adds no
 * members.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "RenewalStateQuestions", Namespace = "http://www.contracts.example")]
    public class RenewalStateQuestions : RenewalStateQuestionsMain
    {
    }
}
