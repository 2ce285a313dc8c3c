using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about IgnoreCycleException.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to IgnoreCycleException
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description>CycleTypeID</description></item>
    ///     <item><description>CycleType</description></item>
    ///     <item><description>UserAction</description></item>
    ///     <item><description>ExceptionsIDs</description></item>
    ///     <item><description>DependentsExists</description></item>
    /// </list>   
    /// File Name   :   IgnoreCycleExceptionMain.cs
    /// </remarks>
    [DataContract(Name = "IgnoreCycleExceptionMain", Namespace = "http://www.vendor.example")]
    [CustomAttribute("IgnoreCycleExceptionMain", "IgnoreCycleExceptionMain")]
    public class IgnoreCycleExceptionMain : BaseEntity
    {
        #region IgnoreCycleException
        /// <summary>
        /// Gets or sets value for property CycleTypeID
        /// </summary>
        [DataMember]
        public int CycleTypeID { get; set; }

        /// <summary>
        /// Gets or sets value for property CycleType
        /// </summary>
        [DataMember]
        public string CycleType { get; set; }

        /// <summary>
        /// Gets or sets value for property UserAction
        /// </summary>
        [DataMember]
        public string UserAction { get; set; }

        /// <summary>
        /// Gets or sets value for property ExceptionsIDs
        /// </summary>
        [DataMember]
        public string ExceptionsIDs { get; set; }

        /// <summary>
        /// Gets or sets value for property DependentsExists
        /// </summary>
        [DataMember]
        public bool DependentsExists { get; set; }
        #endregion IgnoreCycleException
    }
}
