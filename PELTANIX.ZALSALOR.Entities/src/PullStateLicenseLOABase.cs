using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities; 

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about base for CRPulledLicenseLOA.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to base for CRPulledLicenseLOA.
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description> CRPulledLicenseLOAID : ID of Central Repository Pulled License LOA </description></item>
    ///     <item><description> CRPulledLicenseLOAGUID : GUID of Central Repository Pulled License LOA </description></item>
    /// </list>  
    /// File Name   :   PullStateLicenseLOABase.cs
    /// </remarks>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class PullStateLicenseLOABase : BaseEntity
    {
        #region Central Repository Update License LOAs
        /// <summary>
        /// Gets or sets value for property CRPulledLicenseLOAID
        /// </summary>
        [DataMember]
        public int CRPulledLicenseLOAID { get; set; }

        /// <summary>
        /// Gets or sets value for property CRPulledLicenseLOAGUID
        /// </summary>
        [DataMember]
        public string CRPulledLicenseLOAGUID { get; set; }
        #endregion Central Repository Update License LOAs
    }
}
