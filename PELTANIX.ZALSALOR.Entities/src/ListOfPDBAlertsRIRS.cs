/*
 * BaseEntity wrapper holding a serialized list of PDBAlertsRIRS items; it is contract-named
 * ListOfPDBAlertsRIRS and tagged with the Custom attribute using spaced text.
 */
using System.Collections.Generic;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ListOfPDBAlertsRIRS", Namespace = "http://www.calvidex.org")]
    [Custom("List Of PDB Alerts RIRS", "List Of PDB Alerts RIRS")]
    public class ListOfPDBAlertsRIRS : BaseEntity
    {
        [DataMember]
        public List<PDBAlertsRIRS> PDBAlertsRIRSList { get; set; }
    }
}
