/*
 * Publishes AgencyAffiliationMain under the contract name AgencyAffiliation, and adds no members
 * of its own.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AgencyAffiliation", Namespace = "http://www.contracts.example")]
    public class AgencyAffiliation : AgencyAffiliationMain
    {
    }
}
