using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities; 

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about base class of Commission Parameter.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to base class of Commission Parameter.
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description> CommissionParameterID : ID associated with the Commission Parameter </description></item>
    ///     <item><description> CommissionParameterNameID : ID of the Commission Parameter </description></item>
    ///     <item><description> CommissionParameterName : Commission Parameter Name </description></item>
    ///     <item><description> Company : Object reference holding company related information </description></item>
    /// </list> 
    /// File Name   :   CommissionParameterBase.cs
    /// </remarks>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class CommissionParameterBase : BaseEntity
    {
        #region Members

        /// <summary>
        /// Gets or sets value for property CommissionParameterID
        /// </summary>
        [DataMember]
        public int CommissionParameterID { get; set; }

        /// <summary>
        /// Gets or sets value for member CommissionParameterNameID
        /// </summary>
        [DataMember]
        public int CommissionParameterNameID { get; set; }

        /// <summary>
        /// Gets or sets value for property CommissionParameterName
        /// </summary>
        [DataMember]
        public string CommissionParameterName { get; set; }

        /// <summary>
        /// Gets or sets value for property Company
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }

        #endregion Members
    }
}
