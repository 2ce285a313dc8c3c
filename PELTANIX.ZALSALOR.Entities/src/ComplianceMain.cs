using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about Compliance.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to Compliance
    /// <br />
    /// Contains following properties
    /// <list type="bullet">
    ///     <item><description>ReportID</description></item>
    ///     <item><description>BatchID</description></item>
    /// </list>
    /// File Name   :   ComplianceMain.cs
    /// </remarks>
    [DataContract(Name = "ComplianceMain", Namespace = "http://www.vendor.example")]
    [CustomAttribute("ComplianceMain", "ComplianceMain")]
    public class ComplianceMain : TransactionBase
    {
        #region ComplianceMain
        
        /// <summary>
        /// Gets or sets value for member ReportID
        /// </summary>
        [DataMember]
        public int ReportID { get; set; }

        /// <summary>
        /// Gets or sets value for member BatchID
        /// </summary>
        [DataMember]
        public int BatchID { get; set; }
        #endregion ComplianceMain 
    }
}
