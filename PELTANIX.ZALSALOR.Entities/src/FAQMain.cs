/*
 * Holds an FAQ entry with a question, an answer and a category ID, and an FAQ category with an ID
 * and a name.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class FAQMain : BaseEntity
    {
        [DataMember]
        public int FAQID { get; set; }

        [DataMember]
        public string Question { get; set; }

        [DataMember]
        public string Answer { get; set; }

        [DataMember]
        public int CategoryID { get; set; }

    }

    /// <summary>
    /// Declared without a DataContract attribute, unlike FAQMain, although its properties carry
    /// DataMember.
    /// </summary>
    public class FAQCategoryMain : BaseEntity
    {
        [DataMember]
        public int CategoryID { get; set; }

        [DataMember]
        public string CategoryName { get; set; }

    }
}
