/*
 * BaseEntity wrapper holding a serialized list of PDBAlertsLicenseDetail items, contract-named
 * PDBAlertsLicenseDetails and tagged with the Custom attribute; the list is null until assigned.
 */
using System.Collections.Generic;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDBAlertsLicenseDetails", Namespace = "http://www.calvidex.org")]
    [Custom("PDB Alerts License Details", "PDB Alerts License Details")]
    public class PDBAlertsLicenseDetails : BaseEntity
    {
        [DataMember]
        public List<PDBAlertsLicenseDetail> PDBAlertsLicenseDetailList { get; set; }
    }
}
