/*
 * Serializable result holder that pairs raw ResponseXML text with an optional ExpiresOn time. The
 * XML stays an unparsed string.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example", Name = "FFMResponseMain")]
    public class FFMResponseMain : BaseEntity
    {
        [DataMember]
        public DateTime? ExpiresOn { get; set; }
        [DataMember]
        public string ResponseXML { get; set; }
       
    }
}
