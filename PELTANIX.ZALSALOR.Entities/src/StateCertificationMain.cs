/*
 * Serializable state certification record with a State, a ReferenceNumber and an as-of date.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example", Name = "StateCertificationMain")]
    public class StateCertificationMain:BaseEntity
    {
        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string ReferenceNumber { get; set; }

        /// <summary>
        /// Not nullable, so an unset value is DateTime.MinValue rather than absent.
        /// </summary>
        [DataMember]
        public DateTime AsOfDate { get; set; }
    }
}
