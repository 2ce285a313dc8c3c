/*
 * Links an agent to a company business unit, with an active flag, the unit's name and code, the
 * owning entity and its type, and nested additional information. It lives in the
 * PELTANIX.ZALSALOR.Base.Entities namespace while sharing the ZALSALOR data-contract namespace
 * with the other entities.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Base.Entities
{
    [DataContract(Name = "AgentCompanyBusinessUnitMain", Namespace = DataContractNamespace.ZALSALOR)]
    [Custom("AgentCompanyBusinessUnitMain", "AgentCompanyBusinessUnitMain")]
    public class AgentCompanyBusinessUnitMain : BaseEntity
    {
        #region Perperties

        [DataMember]
        public int AgentCompanyBusinessUnitID { get; set; }

        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public int CompanyBusinessUnitID { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
        [DataMember]
        public string AgentBusinessUnitName { get; set; }
        [DataMember]
        public string BusinessUnitCode { get; set; }
        [DataMember]
        public int EntityID { get; set; }
        /// <summary>
        /// Tagged with the EntityType lookup source in Key mode, matching the int key it holds.
        /// </summary>
        [LookUp(LookUpSourceKey = "EntityType", SelectedValueMode = Common.Entities.DisplayType.Key)]
        [DataMember]
        public int EntityTypeID { get; set; }

        [DataMember]
        public AgentBusinessUnitAdditionalInfo AgentBusinessUnitAdditionalInformation { get; set; }
        #endregion
    }
}
