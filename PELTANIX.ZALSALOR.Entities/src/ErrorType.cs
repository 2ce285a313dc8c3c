/*
 * Two data-contract error kinds, serialized by member name, with Validation as the default value
 * zero.
 */
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
    {
    [DataContract(Namespace = "http://www.vendor.example")]
    [Serializable]
    public enum ErrorType
        {
        [EnumMember]
        Validation,
        [EnumMember]
        Confirmation
        }
    }
