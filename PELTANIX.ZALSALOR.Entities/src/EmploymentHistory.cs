/*
 * Publishes EmploymentHistoryMain under the contract name EmploymentHistory, and adds no members.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "EmploymentHistory", Namespace = "http://www.contracts.example")]
    public class EmploymentHistory : EmploymentHistoryMain
    {
    }
}
