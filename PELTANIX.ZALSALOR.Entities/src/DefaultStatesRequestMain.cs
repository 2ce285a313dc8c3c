using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The wire name "CustomStateRequestMain" differs from the class name. Clients bind to the
    /// contract name, so renaming the class is harmless, but changing this Name breaks existing
    /// callers. All five members are non-nullable, so an omitted flag or ID arrives as false or
    /// zero.
    /// </summary>
    [DataContract(Name = "CustomStateRequestMain", Namespace = "http://www.ecssi.org")]
    [Custom("Custom State Request Main", "Custom State Request Main")]
    public class DefaultStatesRequestMain: BaseEntity
    {
        /// <summary>
        /// Gets or Sets Agent ID
        /// </summary>
        [DataMember]
        public int AgentID { get; set; }
        /// <summary>
        /// Gets or Sets Carrier ID
        /// </summary>
        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// Gets or Sets IsAgency Flag
        /// </summary>
        [DataMember]
        public Boolean IsAgency { get; set; }

        /// <summary>
        /// Gets or Sets IsDirectSolicit Flag
        /// </summary>
        [DataMember]
        public Boolean IsDirectSolicit { get; set; }

        /// <summary>
        /// Gets or Sets PrincipalAgentID
        /// </summary>
        [DataMember]
        public int PrincipalAgentID { get; set; }
    }
}
