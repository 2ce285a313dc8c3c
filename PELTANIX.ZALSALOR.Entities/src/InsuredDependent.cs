/*
 * Insured dependent entity and its BaseEntity wrapper; the wrapper is declared first, and
 * InsuredDependent is also the item type of Insured.InsuredDependents.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.calvidex.org")]
    public class InsuredDependents : BaseEntity
    {
        [DataMember]
        public List<InsuredDependent> InsuredDependentList { get; set; }
    }

    [DataContract(Namespace = "http://www.calvidex.org")]
    public class InsuredDependent : InsuredDependentMain
    {
    }
}
