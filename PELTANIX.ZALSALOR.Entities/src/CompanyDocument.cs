/*
 * Declares repository categories with their sub-category tags, category mappings, and repository
 * items with their tags.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://schemas.example")]
    public class RepositoryCategory : RepositoryCategoryMain
    {
        /// <summary>
        /// Without [DataMember], DataContractSerializer leaves this list out, so it is not carried
        /// when the object is serialized; RepositoryItemTagList is treated the same way.
        /// </summary>
        public List<RepositorySubCategoryTag> RepositorySubCategoryTagList { get; set; }
    }


    [DataContract(Namespace = "http://schemas.example")]
    public class RepositorySubCategoryTag : RepositorySubCategoryTagMain
    {
    }

    [DataContract(Namespace = "http://schemas.example")]
    public class RepositoryCategoryMapping : RepositoryCategoryMappingMain
    {
    }

    [DataContract(Namespace = "http://schemas.example")]
    public class RepositoryItem : RepositoryItemMain
    {
        public List<RepositoryItemTag> RepositoryItemTagList { get; set; }
    }

    [DataContract(Namespace = "http://schemas.example")]
    public class RepositoryItemTag : RepositoryItemTagMain
    {
    }
}
