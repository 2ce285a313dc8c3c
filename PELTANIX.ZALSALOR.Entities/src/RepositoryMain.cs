using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    // Document repository entities.

    /// <summary>
    /// Base of 002's RepositoryCategory.
    /// </summary>
    [DataContract(Name = "RepositoryCategoryMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class RepositoryCategoryMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's RepositoryCategoryMapping.
    /// </summary>
    [DataContract(Name = "RepositoryCategoryMappingMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class RepositoryCategoryMappingMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's RepositoryItem.
    /// </summary>
    [DataContract(Name = "RepositoryItemMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class RepositoryItemMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's RepositoryItemTag.
    /// </summary>
    [DataContract(Name = "RepositoryItemTagMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class RepositoryItemTagMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's RepositorySubCategoryTag.
    /// </summary>
    [DataContract(Name = "RepositorySubCategoryTagMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class RepositorySubCategoryTagMain : BaseEntity
    {
    }
}
