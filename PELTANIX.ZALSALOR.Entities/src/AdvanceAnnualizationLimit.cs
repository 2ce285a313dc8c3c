/*
 * Publishes AdvanceAnnualizationLimitMain under the contract name AnnualizationLimit, which stays
 * the same if the class is renamed.
 */
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AnnualizationLimit", Namespace = "http://www.contracts.example")]
    public class AdvanceAnnualizationLimit : AdvanceAnnualizationLimitMain
    {
    }
}
