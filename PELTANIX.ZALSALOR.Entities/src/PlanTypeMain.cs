using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// PlanTypeMain class that returns the entity used in the plan type screen
    /// </summary>
    [DataContract(Namespace = "http://www.entities.example")]
    public class PlanTypeMain : PlanTypeBase
    {
        /// <summary>
        /// Only this subtype carries the plan type name. The base type carries just the code.
        /// </summary>
        [AllowHtml]
        [DataMember]
        public string PlanTypeName { get; set; }

        /// <summary>
        /// A value of 0 means no "like" plan type was chosen, because the int is non-nullable.
        /// </summary>
        [DataMember]
        public int LikePlanTypeID { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

    }
}
