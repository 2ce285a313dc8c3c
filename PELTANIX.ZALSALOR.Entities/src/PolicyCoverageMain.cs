/*
 * Carries one coverage line for data contract serialization: its ID, name, code, optional start
 * and end dates, and whether it is the base coverage.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PolicyCoverageMain", Namespace = "http://www.calvidex.org")]
    public class PolicyCoverageMain : BaseEntity
    {
        [DataMember]
        public int CoverageID { get; set; }

        [DataMember]
        public string CoverageName { get; set; }

        [DataMember]
        public string CoverageCode { get; set; }

        /// <summary>
        /// Null means no date was supplied, and nothing here checks that StartDate comes before
        /// EndDate.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> StartDate { get; set; }

        [DataMember]
        public Nullable<DateTime> EndDate { get; set; }

        [DataMember]
        public bool IsBaseCoverage { get; set; }
    }
}
