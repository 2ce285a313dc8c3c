/*
 * Links a course category to an LOA record as a data-contract entity. It carries both IDs together
 * with the LOA text and the category's code and name in one serialized object.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "CourseCategoryLOAMain", Namespace = "http://www.vendor.example")]
    public class CourseCategoryLOAMain : BaseEntity
    {
        [DataMember]
        public int CourseCategoryID { get; set; }
        [DataMember]
        public int CourseCategoryLOAID { get; set; }
        [DataMember]
        public int LOAID { get; set; }
        [DataMember]
        public string LOA { get; set; }
        [DataMember]
        public string CategoryCode { get; set; }
        [DataMember]
        public string CategoryName { get; set; }
    }
}
