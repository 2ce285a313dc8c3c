/*
 * Data contract for a payment or deduction. It carries a distribution code, the entity by ID,
 * name, code and type, a category by ID and code, and a nullable date window. It also holds
 * priority, carrier, processed and repay amounts, a contract by ID and code, and two additional
 * info objects.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PaymentDeductionMain", Namespace = "http://schemas.example")]
    public class PaymentDeductionMain : BaseEntity
    {
        [DataMember]
        public int PaymentDeductionID { get; set; }
        [DataMember]
        public string DistributionCode { get; set; }
        [DataMember]
        public int EntityID { get; set; }
        [DataMember]
        public string EntityName { get; set; }
        [DataMember]
        public string EntityCode { get; set; }
        [DataMember]
        public int EntityTypeID { get; set; }
        [DataMember]
        public int CategoryID { get; set; }
        [DataMember]
        public string CategoryCode { get; set; }

        [DataMember]
        public Nullable<DateTime> StartDate { get; set; }

        [DataMember]
        public Nullable<DateTime> EndDate { get; set; }

        [DataMember]
        public int Priority { get; set; }

        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// Both amounts are non-null decimals defaulting to zero, so zero cannot be told apart from
        /// unset.
        /// </summary>
        [DataMember]
        public decimal ProcessedAmount { get; set; }

        [DataMember]
        public decimal RepayAmount { get; set; }
        
        [DataMember]
        public PayDedAdditionalInfo PayDedAdditionalInformation { get; set; }

        /// <summary>
        /// A DataMember without a Name is serialized under its property name, so renaming this or
        /// any other member here changes the serialized contract.
        /// </summary>
        [DataMember]
        public DeductionDetails DeductionDetailsAditionalInfo { get; set; }

        [DataMember]
        public int ContractID { get; set; }

        [DataMember]
        public string ContractCode { get; set; }
    }
}
