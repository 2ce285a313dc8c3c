/*
 * Five data-contract states, each serialized by its member name, so renaming a member changes its
 * wire value.
 */
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
    {
    [DataContract(Namespace = "http://www.vendor.example")]
    [Serializable]
    public enum BackgroundResponse
    {
        [EnumMember]
        Sent,
        [EnumMember]
        Rejected,
        [EnumMember]
        Accepted,
        [EnumMember]
        ResponseReceived,
        [EnumMember]
        Processed
    }
    }
