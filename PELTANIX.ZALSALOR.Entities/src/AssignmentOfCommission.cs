/*
 * Extends the commission assignment contract with a CorpAddress list of Address items and a list
 * of Arrangement items.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    public class AssignmentOfCommission : AssignmentOfCommissionMain
    {
        [DataMember]
        public List<Address> CorpAddress { get; set; }
        [DataMember]
        public List<Arrangement> ArrangementList { get; set; }
    }
}
