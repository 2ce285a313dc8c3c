/*
 * ErrorsOmissions entity extended with one serialized Documents member, which is null until a
 * caller or deserializer assigns it.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ErrorsOmissions", Namespace = "http://www.calvidex.org")]

    public class ErrorsOmissions : ErrorsOmissionsMain
    {
        [DataMember]
        public Documents Documents { get; set; }
    }
}
