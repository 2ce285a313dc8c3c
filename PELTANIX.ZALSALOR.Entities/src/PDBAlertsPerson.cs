using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Class which represents Carrier PDB Alerts Person Details
    /// </summary>
    [DataContract(Name = "PDBAlertsPerson", Namespace = Constants.SERVICE_NM)]
    [Custom("PDB Alerts Person", "PDB Alerts Person")]
    public class PDBAlertsPerson : PDBAlertsPersonMain
    {
    }

    /// <summary>
    /// Entity class PDBAlertsPersons
    /// </summary>   
    [DataContract(Name = "PDBAlertsPersons", Namespace = Constants.SERVICE_NM)]
    [Custom("PDB Alerts Persons", "PDB Alerts Persons")]
    public class PDBAlertsPersons : BaseEntity
    {
        /// <summary>
        /// Null until it is assigned, and an empty list is also valid.
        /// </summary>
        [DataMember]
        public List<PDBAlertsPerson> PDBAlertsPersonList { get; set; }
    }
}
