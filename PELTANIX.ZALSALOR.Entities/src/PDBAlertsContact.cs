/*
 * Contact alert contracts: PDBAlertsContact adds only its wire and Custom names to its base, and
 * PDBAlertsContacts wraps a list of them. PDBAlerts holds collections for addresses, licenses and
 * appointments but none for contacts, so this list travels on its own.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Class which represents Carrier PDB Alerts Contact
    /// </summary>
    [DataContract(Name = "PDBAlertsContact", Namespace = Constants.SERVICE_NM)]
     [Custom("PDB Alerts Contact", "PDB Alerts Contact")]
    public class PDBAlertsContact : PDBAlertsContactMain
    {
      
    }

    /// <summary>
    /// Entity class PDBAlertsContacts
    /// </summary>   
    [DataContract(Name = "PDBAlertsContacts", Namespace = Constants.SERVICE_NM)]
     [Custom("PDB Alerts Contacts", "PDB Alerts Contacts")]
    public class PDBAlertsContacts : BaseEntity
    {
        /// <summary>
        /// Null until assigned.
        /// </summary>
        [DataMember]
        public List<PDBAlertsContact> PDBAlertsContactList { get; set; }
    }
}
