using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about Updated Appointment LOAs.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to Updated Appointment LOAs
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description>AGENTID</description></item>
    ///     <item><description>LOA</description></item>
    ///     <item><description>ID</description></item>
    ///     <item><description>REQUESTID</description></item>
    /// </list>
    /// </remarks>
    [DataContract(Name = "Appointment LOAs Main", Namespace = "http://www.vendor.example")]
    [CustomAttribute("Appointment LOAs Main", "Appointment LOAs Main")]
    public class AppointmentUpdatedLOAsMain : BaseEntity
    {
        #region Appointment LOAs
        /// <summary>
        /// Gets or sets value for member AGENTID
        /// </summary>
        [DataMember]
        public int AGENTID { get; set; }

        /// <summary>
        /// Gets or sets value for member ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// Gets or sets value for member REQUESTID
        /// </summary>
        [DataMember]
        public int REQUESTID { get; set; }

        /// <summary>
        /// Gets or sets value for member LOA
        /// </summary>
        [DataMember]
        public string LOA { get; set; }
        #endregion "Appointment LOAs"
    }
}
