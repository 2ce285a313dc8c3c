/*
 * Publishes AdvanceTemplateSelectionCriteriaMain as a contract named after this class, and adds no
 * members.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    public class AdvanceTemplateSelectionCriteria : AdvanceTemplateSelectionCriteriaMain
    {
    }
}
