/*
 * Data contract that carries a person's name and address together with a service URL, user name
 * and password, and the fields for that service's response, description, exception message and
 * failure message, plus a vendor name.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "ISTWatchMain", Namespace = "http://www.vendor.example")]
    public class ISTWatchMain : BaseEntity
    {
        #region Public data members

        [DataMember]
        public string FirstName { get; set; }

        [DataMember]
        public string MiddleName { get; set; }

        [DataMember]
        public string LastName { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string StreetAddress { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string ServiceURL { get; set; }

        [DataMember]
        public string ServiceUserName { get; set; }

        [DataMember]
        public string ServicePassWord { get; set; }

        /// <summary>
        /// The response members are plain strings, so any the producer leaves unset arrive as null
        /// after deserialization and readers must check for that.
        /// </summary>
        [DataMember]
        public string ISTResponse { get; set; }

        [DataMember]
        public string ISTResponseDescription { get; set; }

        [DataMember]
        public string ISTExceptionMessage { get; set; }

        [DataMember]
        public string ISTFailMessage { get; set; }

        [DataMember]
        public string VendorName { get; set; }

        #endregion
    }
}
