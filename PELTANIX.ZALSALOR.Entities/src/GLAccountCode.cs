using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for GLAccountElement/GLAccountCode.
    /// </summary>
    [DataContract(Name = "GLAccountElement", Namespace = Constants.SERVICE_NS)]
    public class GLAccountCode : GLAccountElement
    {
        /// <summary>
        /// Gets or sets GLAccountTransactionDetailID.
        /// </summary>
        [DataMember]
        public int GLAccountTransactionDetailID { get; set; }

        /// <summary>
        /// Gets or sets CarrierID.
        /// </summary>
        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// Gets or sets AccountName.
        /// </summary>
        [DataMember]
        public string AccountName { get; set; }

        /// <summary>
        /// Gets or sets IsSpecialAccount.
        /// </summary>
        [DataMember]
        public bool IsSpecialAccount { get; set; }
    }

}
