using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities; 

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about CRPulledLicenseLOAMain.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to CRPulledLicenseLOAMain.
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description> State : Name of the State </description></item>
    ///     <item><description> LicenseClassName : License Class Name </description></item>
    ///     <item><description> LicenseClassCode : License Class Code </description></item>
    ///     <item><description> LicenseType : License Type </description></item>
    ///     <item><description> LOACode : LOA Code </description></item>
    ///     <item><description> PINCode : PIN Code </description></item>
    ///     <item><description> AppointingLOACode : Appointing LOA Code </description></item>
    ///     <item><description> IsResident : Is Resident </description></item>
    ///     <item><description> IsSelected : Is Selected </description></item>
    ///     <item><description> FromDate : From Date </description></item>
    ///     <item><description> ToDate : To Date </description></item>
    /// </list>
    /// File Name   :   PullStateLicenseLOAMain.cs
    /// </remarks>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class PullStateLicenseLOAMain : BaseEntity
    {
        #region Central Repository Update License LOAs
        /// <summary>
        /// Gets or sets value for property CRPulledLicenseLOAID
        /// </summary>
        [DataMember]
        public int CRPulledLicenseLOAID { get; set; }

        /// <summary>
        /// Gets or sets value for property State
        /// </summary>
        [DataMember]
        public string State { get; set; }

        /// <summary>
        /// Gets or sets value for property LicenseClassName
        /// </summary>
        [DataMember]
        public string LicenseClassName { get; set; }
        
        /// <summary>
        /// Gets or sets value for property LicenseClassCode
        /// </summary>
        [DataMember]
        public string LicenseClassCode { get; set; }

        /// <summary>
        /// Gets or sets value for property LicenseType
        /// </summary>
        [DataMember]
        public string LicenseType { get; set; }

        /// <summary>
        /// Gets or sets value for property LOAName
        /// </summary>
        [DataMember]
        public string LOAName { get; set; }
        
        /// <summary>
        /// Gets or sets value for property LOACode
        /// </summary>
        [DataMember]
        public string LOACode { get; set; }

        /// <summary>
        /// Gets or sets value for property PINCode
        /// </summary>
        [DataMember]
        public string PINCode { get; set; }

        /// <summary>
        /// Gets or sets value for property AppointingLOACode
        /// </summary>
        [DataMember]
        public string AppointingLOACode { get; set; }

        /// <summary>
        /// Gets or sets value for property IsResident
        /// </summary>
        [DataMember]
        public bool IsResident { get; set; }

        /// <summary>
        /// Gets or sets value for property IsSelected
        /// </summary>
        [DataMember]
        public bool IsSelected { get; set; }

        /// <summary>
        /// Gets or sets value for property FromDate
        /// </summary>
        [DataMember]
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// Gets or sets value for property ToDate
        /// </summary>
        [DataMember]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Gets or sets value for property Literals
        /// </summary>
        [DataMember]
        public string Literals { get; set; }

        /// <summary>
        /// Gets or sets value for property LOAType
        /// </summary>
        [DataMember]
        public string LOAType { get; set; }

        /// <summary>
        /// Gets or sets value for property IsUpdateOrInsert
        /// </summary>
        [DataMember]
        public bool IsUpdateOrInsert { get; set; }
        #endregion Central Repository Update License LOAs
    }
}
