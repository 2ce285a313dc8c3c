using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity
    /// </summary>
    [DataContract(Name = "GLRule", Namespace = Constants.SERVICE_NS)]
    public class GLRule : GLRuleMain
    {
        /// <summary>
        /// Gets or sets the list of GLRuleDetail.
        /// </summary>
        [DataMember]
        public List<GLRuleDetail> GLRuleDetailList { get; set; }
    }
}
