/*
 * Extends VoucherCategoryBase with category type, type and processing-timing pairs, each held as
 * an int id beside a string name. It also adds an optional start and end date, a level id, a
 * vesting flag and a nested additional-info object.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example", Name = "VoucherCategoryMain")]
    public class VoucherCategoryMain : VoucherCategoryBase
    {
        [DataMember]
        public int CategoryTypeID { get; set; }

        [DataMember]
        public string CategoryType { get; set; }

        [DataMember]
        public int TypeID { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public int WhenToProcessID { get; set; }

        [DataMember]
        public string WhenToProcess { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public int LevelID { get; set; }

        [DataMember]
        public bool ExcludeVesting { get; set; }

        /// <summary>
        /// This nested object must itself be serializable by the data contract serializer for the
        /// category to serialize.
        /// </summary>
        [DataMember]
        public VoucherCategoryAdditionalInfo VoucherCategoryAdditionalInformation { get; set; }
    }
}
