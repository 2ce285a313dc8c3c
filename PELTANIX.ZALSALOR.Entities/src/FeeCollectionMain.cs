/*
 * Records one fee payment against a fee bucket, referenced by its ID, with the amount, the balance
 * adjusted, who paid and through what, an authorization number, and an optional paid date.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "FeeCollectionMain", Namespace = "http://www.ecssi.org")]
    [Custom("FeeCollectionMain", "FeeCollectionMain")]
    public class FeeCollectionMain : BaseEntity
    {
        #region Instance Members

        [DataMember]
        public int FeeCollectionID { get; set; }

        [DataMember]
        public int FeeBucketID { get; set; }

        /// <summary>
        /// Amount and BalanceAdjusted are doubles, unlike the decimal FeeBucketMain.Balance.
        /// </summary>
        [DataMember]
        public double Amount { get; set; }

        [DataMember]
        public double BalanceAdjusted { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Appointment Fee PaidBy", ShowChildItems = "0", SelectedValueMode = DisplayType.ID)]
        public int PaidByID { get; set; }

        /// <summary>
        /// Uses the same lookup category as PaidByID and differs from it only in having
        /// ShowChildItems set to 1.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Appointment Fee PaidBy", ShowChildItems = "1", SelectedValueMode = DisplayType.ID)]
        public int PaidThroughID { get; set; }

        [DataMember]
        public string AuthorizationNo { get; set; }

        /// <summary>
        /// Nullable, so an unpaid or unrecorded date serializes as null.
        /// </summary>
        [DataMember]
        public DateTime? PaidDate { get; set; }
        #endregion
    }
}
