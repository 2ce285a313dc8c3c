/*
 * Data contract for one login record: the login, its status and application, the client IP
 * address, machine, browser, device and host, source and destination addresses and ports, an event
 * type and subtype, and the login and logout times.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "LoginHistoryMain", Namespace = "http://www.vendor.example")]
    public class LoginHistoryMain : BaseEntity
    {
        [DataMember]
        public int LoginHistoryID { get; set; }

        [DataMember]
        public string Login { get; set; }

        [DataMember]
        public string IpAddress { get; set; }

        [DataMember]
        public string MachineName { get; set; }

        [DataMember]
        public string LoginStatus { get; set; }

        /// <summary>
        /// Both timestamps are nullable, so a record can carry a login time without a logout time,
        /// or neither.
        /// </summary>
        [DataMember]
        public DateTime? LoginDateTime { get; set; }

        [DataMember]
        public int ApplicationID { get; set; }

        [DataMember]
        public string ApplicationName { get; set; }

        [DataMember]
        public DateTime? LogOutDateTime { get; set; }

        [DataMember]
        public string Browser { get; set; }

        [DataMember]
        public string DeviceType { get; set; }

        [DataMember]
        public string HostName { get; set; }

        /// <summary>
        /// Ports are plain ints, so an absent port deserializes as 0 rather than null.
        /// </summary>
        [DataMember]
        public int SourcePortNo { get; set; }

        [DataMember]
        public string DestinationIPAddress { get; set; }

        [DataMember]
        public int DestinationPortNo { get; set; }

        [DataMember]
        public string EventType { get; set; }

        [DataMember]
        public string SubType { get; set; }

        [DataMember]
        public string OrderedPair { get; set; }
    }
}
