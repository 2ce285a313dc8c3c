/*
 * Publish cycle entity that adds a serialized list of Payee items, exposed as Payees, and one
 * PublishOption, both null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.calvidex.org")]
    public class PublishCycle : PublishCycleMain
    {
        [DataMember]
        public List<Payee> Payees { get; set; }

        [DataMember]
        public PublishOption PublishOption { get; set; }
    }
}
