using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for FAQ categories.
    /// </summary>
    public class FAQCategories : BaseEntity
    {
        /// <summary>
        /// Gets or sets the list of FAQCategories.
        /// </summary>
        [DataMember]
        public List<FAQCategory> FAQCategoriesList { get; set; }

        /// <summary>
        /// Gets or sets the list of FAQs.
        /// </summary>
        [DataMember]
        public List<FAQ> FAQList { get; set; }
    }
}
