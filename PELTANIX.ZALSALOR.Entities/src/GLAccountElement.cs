using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity for GLAccountElement.
    /// </summary>
    [DataContract(Name = "GLAccountElement", Namespace = Constants.SERVICE_NS)]
    public class GLAccountElement : GLAccount
    {
        /// <summary>
        /// Gets or sets GLAccountMasterDetailID.
        /// </summary>
        [DataMember]
        public int GLAccountMasterDetailID { get; set; }

        /// <summary>
        /// Gets or sets ElementName.
        /// </summary>
        [DataMember]
        public string ElementName { get; set; }

        /// <summary>
        /// Gets or sets ElementLength.
        /// </summary>
        [DataMember]
        public int? ElementLength { get; set; }

        /// <summary>
        /// Gets or sets Element Type.
        /// </summary>
        [DataMember]
        public string ElementType { get; set; }

        /// <summary>
        /// Gets or sets Element TypeID.
        /// </summary>
        [DataMember]
        public int ElementTypeID { get; set; }


        /// <summary>
        /// Gets or sets AccountCode.
        /// </summary>
        [DataMember]
        public string AccountCode { get; set; }

        /// <summary>
        /// Gets or sets SpecialAccountCode.
        /// </summary>
        [DataMember]
        public string SpecialAccountCode { get; set; }

        /// <summary>
        /// Gets or sets DefaultCode.
        /// </summary>
        [DataMember]
        public string DefaultCode { get; set; }

        /// <summary>
        /// Gets or sets Element Types.
        /// </summary>
        [DataMember]
        public ElementTypes ElementTypes { get; set; }
    }
}
