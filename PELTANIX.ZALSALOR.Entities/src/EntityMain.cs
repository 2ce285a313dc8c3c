using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    // Bases of 002 entities.

    /// <summary>
    /// Base of 002's CommissionCapRule.
    /// </summary>
    [DataContract(Name = "CommissionCapRuleMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class CommissionCapRuleMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's CommissionEvent.
    /// </summary>
    [DataContract(Name = "CommissionEventMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class CommissionEventMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's CommissionEventRule.
    /// </summary>
    [DataContract(Name = "CommissionEventRuleMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class CommissionEventRuleMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's Complaint.
    /// </summary>
    [DataContract(Name = "ComplaintMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class ComplaintMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's Component.
    /// </summary>
    [DataContract(Name = "ComponentMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class ComponentMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's ConfigurationCriteria.
    /// </summary>
    [DataContract(Name = "ConfigurationCriteriaMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class ConfigurationCriteriaMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's Note.
    /// </summary>
    [DataContract(Name = "NoteMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class NoteMain : NoteBase
    {
    }
}
