/*
 * Stores one additional field value for an entity, keyed by a table field ID, valid from a
 * required start date to an optional end date.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "EntityAdditionalFieldMain", Namespace = "http://www.ecssi.org")]
    public class EntityAdditionalFieldMain : BaseEntity
    {
        #region Instance Members

        [DataMember]
        public int EntityAdditionalFieldID { get; set; }

        [DataMember]
        public int TableFieldID { get; set; }

        [DataMember]
        public DateTime FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        [DataMember]
        public string Value { get; set; }

        /// <summary>
        /// A nullable numeric form kept beside the string Value; it stays null when no number is
        /// set.
        /// </summary>
        [DataMember]
        public double? NumericValue { get; set; }

        #endregion
    }
}
