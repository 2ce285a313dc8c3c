using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities; 

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about Central Repository.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to Central Repository.
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description> CentralRepositoryID : ID of Central Repository </description></item>
    ///     <item><description> PullOnlyUpdates : Pulled only Updates </description></item>
    ///     <item><description> PullBasedOnDates : Pulled based on Dates </description></item>
    ///     <item><description> FromDate : From Date </description></item>
    ///     <item><description> ToDate : To Date </description></item>
    /// </list>
    /// File Name   :   CentralRepositoryMain.cs
    /// </remarks>
    [DataContract(Name = "Central Repository Main", Namespace = "http://www.vendor.example")]
    public class CentralRepositoryMain : BaseEntity
    {
        #region Central Repository Update License LOAs
        /// <summary>
        /// Gets or sets value for property CentralRepositoryID
        /// </summary>
        [DataMember]
        public int CentralRepositoryID { get; set; }

        /// <summary>
        /// Gets or sets value for property PullOnlyUpdates
        /// </summary>
        [DataMember]
        public bool PullOnlyUpdates { get; set; }

        /// <summary>
        /// Gets or sets value for property PullBasedOnDates
        /// </summary>
        [DataMember]
        public bool PullBasedOnDates { get; set; }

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

        #endregion Central Repository Update License LOAs
    }
}
