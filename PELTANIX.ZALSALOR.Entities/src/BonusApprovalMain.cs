using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about BonusApprovalMain.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to BonusApprovalMain
    /// <br />
    /// Contains following properties
    /// <list type="bullet">
    ///     <item><description>UserName</description></item>
    ///     <item><description>IsTeam</description></item>
    ///     <item><description>EsclationCount</description></item>
    ///     <item><description>EsclationDatetime</description></item>
    ///     <item><description>IntializationDate</description></item>
    /// </list>
    /// File Name   :   BonusApprovalMain.cs
    /// </remarks>
    [DataContract(Name = "BonusApprovalMain", Namespace = "http://www.vendor.example")]
    public class BonusApprovalMain : BaseEntity
    {
        /// <summary>
        /// Gets or sets value for member UserName
        /// </summary>
        [DataMember]
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets value for member IsTeam
        /// </summary>
        [DataMember]
        public string IsTeam { get; set; }

        /// <summary>
        /// Gets or sets value for member EsclationCount
        /// </summary>
        [DataMember]
        public int EsclationCount { get; set; }

        /// <summary>
        /// Gets or sets value for member EsclationDatetime
        /// </summary>
        [DataMember]
        public DateTime EsclationDatetime { get; set; }

        /// <summary>
        /// Gets or sets value for member IntializationDate
        /// </summary>
        [DataMember]
        public DateTime IntializationDate { get; set; }

    }
}
