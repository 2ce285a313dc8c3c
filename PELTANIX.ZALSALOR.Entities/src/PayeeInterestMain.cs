/*
 * Data contract for an interest setting on a payee. It holds the embedded payee, its own ID, the
 * account type, a from/to date window, a decimal rate, when-to-apply and voucher category IDs, a
 * contract by ID and code, and two additional info objects.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PayeeInterestMain",Namespace="http://schemas.example")]
    public class PayeeInterestMain : BaseEntity
    {
        [DataMember]
        public PayeeBase Payee { get; set; }

        [DataMember]
        public int PayeeInterestID { get; set; }

        [DataMember]
        public int AccountTypeID { get; set; }

        /// <summary>
        /// Both dates are nullable, so either end of the window may be open.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> FromDate { get; set; }

        [DataMember]
        public Nullable<DateTime> ToDate { get; set; }

        /// <summary>
        /// InterestRate is a non-null decimal, so an unset rate reads as zero.
        /// </summary>
        [DataMember]
        public decimal InterestRate { get; set; }

        [DataMember]
        public int WhenToApplyID { get; set; }

        [DataMember]
        public int VoucherCategoryID { get; set; }

        [DataMember]
        public PayeeInterestAdditionalInfo PayeeInterestAdditionalInformation { get; set; }

        [DataMember]
        public PayeeInterestDetails PayeeInterestDetailsInformation { get; set; }

        [DataMember]
        public int ContractID { get; set; }

        [DataMember]
        public string ContractCode { get; set; }
    }
}
