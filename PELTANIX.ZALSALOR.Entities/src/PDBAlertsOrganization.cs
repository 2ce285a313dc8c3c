/*
 * Organization alert contracts: the single-item class only renames its base for the wire and
 * attaches Custom labels, while the plural class carries a list of items. PDBAlerts has no
 * organization collection, so this list is sent separately.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Class which represents Carrier PDB Alerts Organization
    /// </summary>
    [DataContract(Name = "PDBAlertsOrganization", Namespace = Constants.SERVICE_NM)]
    [Custom("PDB Alerts Organization", "PDB Alerts Organization")]
    public class PDBAlertsOrganization : PDBAlertsOrganizationMain
    {
    }

    /// <summary>
    /// Entity class PDBAlertsOrganizations
    /// </summary>   
    [DataContract(Name = "PDBAlertsOrganizations", Namespace = Constants.SERVICE_NM)]
     [Custom("PDB Alerts Organizations", "PDB Alerts Organizations")]
    public class PDBAlertsOrganizations : BaseEntity
    {
        /// <summary>
        /// Null until assigned.
        /// </summary>
        [DataMember]
        public List<PDBAlertsOrganization> PDBAlertsOrganizationList { get; set; }
    }
}
