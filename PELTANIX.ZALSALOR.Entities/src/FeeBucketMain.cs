/*
 * Holds a fee bucket for an appointment, with a fee type chosen by ID from the Voucher Fee Type
 * lookup category and a decimal balance.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "FeeBucketMain", Namespace = "http://www.ecssi.org")]
    [Custom("FeeBucketMain", "FeeBucketMain")]
    public class FeeBucketMain : BaseEntity
    {

        #region Instance Members
        [DataMember]
        public int FeeBucketID { get; set; }

        [DataMember]
        public int AppointmentID { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Voucher Fee Type", ShowChildItems = "0", SelectedValueMode = DisplayType.ID)]
        public int FeeTypeID { get; set; }

        /// <summary>
        /// A decimal, while the amounts in FeeCollectionMain are doubles, so moving values between
        /// the two needs an explicit cast.
        /// </summary>
        [DataMember]
        public decimal Balance { get; set; }

        #endregion
    }
}
