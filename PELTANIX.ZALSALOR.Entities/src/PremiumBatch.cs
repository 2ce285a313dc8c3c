/*
 * Batch entity that adds a serialized list of SuspensePremium items to PremiumBatchMain; the list
 * is null until set.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PremiumBatch", Namespace = "http://www.contracts.example")]
    public class PremiumBatch : PremiumBatchMain
    {
        [DataMember]
        public List<SuspensePremium> SuspensePremiumList
        { get; set; }
    }
}
