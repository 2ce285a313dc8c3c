/*
 * Off-cycle entity that adds a serialized list of Payee items, which stays null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.calvidex.org")]
    public class OffCycle : OffCycleMain
    {
        [DataMember]
        public List<Payee> PayeeList { get; set; }
    }
}
