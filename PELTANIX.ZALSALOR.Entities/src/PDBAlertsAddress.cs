/*
 * Address alert contracts: PDBAlertsAddress adds nothing beyond its base and the Custom labels,
 * and PDBAlertsAddresses wraps a list of them, which is the shape PDBAlerts uses for its address
 * collection.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Class which represents Carrier PDB Alerts Address
    /// </summary> 
    [DataContract(Name = "PDBAlertsAddress", Namespace = Constants.SERVICE_NM)]
     [Custom("PDB Alerts Address", "PDB Alerts Address")]
    public class PDBAlertsAddress : PDBAlertsAddressMain
    {
        
    }

    /// <summary>
    /// Entity class PDBAlertsAddresses
    /// </summary>   
    [DataContract(Name = "PDBAlertsAddresses", Namespace = Constants.SERVICE_NM)]
     [Custom("PDB Alerts Addresses", "PDB Alerts Addresses")]
    public class PDBAlertsAddresses : BaseEntity
    {
        /// <summary>
        /// Null until assigned, so consumers check it before iterating.
        /// </summary>
        [DataMember]
        public List<PDBAlertsAddress> PDBAlertsAddressList { get; set; }
    }
}
