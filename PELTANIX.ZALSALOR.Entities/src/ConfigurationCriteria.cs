/*
 * Exposes ConfigurationCriteriaMain unchanged under a contract named after this class.
 */
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = Constants.SERVICE_NS)]
    public class ConfigurationCriteria : ConfigurationCriteriaMain
    {
    }
}
