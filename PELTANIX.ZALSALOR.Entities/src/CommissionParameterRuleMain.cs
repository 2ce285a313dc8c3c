using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using PELTANIX.ZALSALOR.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about Commission Parameter Rule.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to Commission Parameter Rule.
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description> CommissionParameterRuleDetailID : Id associated with Commission Parameter's Rule. </description></item>
    ///     <item><description> CommissionParameterConfigValueID : Id associated with Commission Parameter's config value. </description></item>
    ///     <item><description> CommissionParameterConfigValue : Commission Parameter config value. </description></item>
    ///     <item><description> StartDate : Start Date. </description></item>
    ///     <item><description> EndDate : End Date. </description></item>
    ///     <item><description> customFilterInfo : Custom Filter Info </description></item>
    ///     <item><description> CommissionParameterRuleAdditionalInformation : Additional information of Commission Parameter Rule </description></item>
    /// </list> 
    /// File Name   :   CommissionParameterRuleMain.cs
    /// </remarks>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class CommissionParameterRuleMain : CommissionParameterBase
    {
        #region Members

        /// <summary>
        /// Gets or sets value for property CommissionParameterRuleDetailID
        /// </summary>
        [DataMember]
        public int CommissionParameterRuleDetailID { get; set; }

        /// <summary>
        /// Gets or sets value for property CommissionParameterConfigValueID
        /// </summary>
        [DataMember]
        public int CommissionParameterConfigValueID { get; set; }

        /// <summary>
        /// Gets or sets value for property CommissionParameterConfigValue
        /// </summary>
        [DataMember]
        public string CommissionParameterConfigValue { get; set; }

        /// <summary>
        /// Gets or sets value for property StartDate
        /// </summary>
        [DataMember]
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets value for property EndDate
        /// </summary>
        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets / sets value of the member customFilterInfo
        /// </summary>
        [DataMember]
        public CustomFilterInfo customFilterInfo { get; set; }

        /// <summary>
        /// Gets / sets value of the member CommissionParameterRuleAdditionalInformation
        /// </summary>
        [DataMember]
        public CommissionParameterRuleAdditionalInfo CommissionParameterRuleAdditionalInformation { get; set; }

        #endregion Members
    }
}
