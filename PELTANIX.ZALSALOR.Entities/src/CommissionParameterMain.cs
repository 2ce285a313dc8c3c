using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using PELTANIX.ZALSALOR.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about Commission Parameter.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to Commission Parameter.
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description> ParameterDefaultValueID : ID associated with Commission Parameter's default value </description></item>
    ///     <item><description> ParameterDefaultValue : Commission Parameter's default value </description></item>
    ///     <item><description> IsShowORoperator : Is OR operator to be displayed? </description></item>
    ///     <item><description> CommissionParameterAdditionalInformation : Additional information of Commission Parameter </description></item>
    /// </list>  
    /// File Name   :   CommissionParameterMain.cs
    /// </remarks>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class CommissionParameterMain : CommissionParameterBase
    {

        #region Members

        /// <summary>
        /// Gets or sets value for property ParameterDefaultValueID
        /// </summary>
        [DataMember]
        public int ParameterDefaultValueID { get; set; }

        /// <summary>
        /// Gets or sets value for property ParameterDefaultValue
        /// </summary>
        [DataMember]
        public string ParameterDefaultValue { get; set; }

        /// <summary>
        /// Gets or sets value for property IsShowORoperator
        /// </summary>
        [DataMember]
        public bool IsShowORoperator { get; set; }

        /// <summary>
        /// Gets / sets value of the member CommissionParameterAdditionalInformation
        /// </summary>
        [DataMember]
        public CommissionParameterAdditionalInfo CommissionParameterAdditionalInformation { get; set; }

        #endregion Members

    }
}
