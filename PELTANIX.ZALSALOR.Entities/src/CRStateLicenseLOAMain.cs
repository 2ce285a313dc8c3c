/*
 * Serializable carrier that sends a nullable date window, an OnlyUpdates flag and a Token, and
 * holds the reply in ResponseXML as raw, unparsed text.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example", Name = "CRStateLicenseLOAMain")]
    public class CRStateLicenseLOAMain : BaseEntity
    {
        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Plain bool, so an unset value stays false.
        /// </summary>
        [DataMember]
        public bool OnlyUpdates { get; set; }
                
        [DataMember]
        public string ResponseXML { get; set; }
       
        [DataMember]
        public string Token { get; set; }

    }
}
