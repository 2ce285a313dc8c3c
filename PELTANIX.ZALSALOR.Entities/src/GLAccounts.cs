using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// /// Entity - List of GLAccounts.
    /// </summary>
    [DataContract(Name = "GLAccounts", Namespace = Constants.SERVICE_NS)]
    public class GLAccounts : BaseEntity
    {
        /// <summary>
        /// Gets or sets the list of GLAccount.
        /// </summary>
        [DataMember]
        public List<GLAccount> GLAccountList { get; set; }
    }
}
