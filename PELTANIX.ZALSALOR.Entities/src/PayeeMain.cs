/*
 * Data contract extending PayeeBase with the full payee profile. It adds status and reason,
 * assignment dates, payee-for and type IDs, statement communication type, a tax identifier, date
 * of death, agent code, a minimum payment limit, preferred currency, a debit-collection exclusion
 * flag and additional info. Each lookup is carried as an ID beside a text field, so the pair must
 * be set together.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PayeeMain", Namespace = "http://schemas.example")]
    public class PayeeMain : PayeeBase
    {
        /// <summary>
        /// StatusID and ReasonID both use the Payee Status category and differ only in
        /// ShowChildItems, which is "0" here and "1" on ReasonID. Both are nullable and can stay
        /// unset.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Payee Status", ShowChildItems = "0", SelectedValueMode = DisplayType.Text)]
        public Nullable<int> StatusID { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Payee Status", ShowChildItems = "1", SelectedValueMode = DisplayType.Text)]
        public Nullable<int> ReasonID { get; set; }

        [DataMember]
        public string Reason { get; set; }

        /// <summary>
        /// Assignment dates are nullable and unchecked against each other, so either may be missing
        /// or out of order.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> AssignmentStartDate { get; set; }

        [DataMember]
        public Nullable<DateTime> AssignmentEndDate { get; set; }


        [DataMember]
        public Nullable<int> PayeeForID { get; set; }



        [DataMember]
        public Nullable<int> PayeeTypeID { get; set; }

        [DataMember]
        public int StatementCommunicationTypeID { get; set; }

        [DataMember]
        public string StatementCommunicationType { get; set; }

        [DataMember]
        public string SSNOrTaxID { get; set; }

        [DataMember]
        public Nullable<DateTime> DateOfDeath { get; set; }


        [DataMember]
        public string AgentCode { get; set; }


        /// <summary>
        /// PaymentLimitMin is a double, unlike the decimal amounts elsewhere, so it uses binary
        /// rounding; for example, 0.1 is not held exactly.
        /// </summary>
        [DataMember]
        public double PaymentLimitMin { get; set; }

        [DataMember]
        public PayeeAdditionalInfo PayeeAdditionalInformation { get; set; }

        [DataMember]
        public int PreferredCurrencyID { get; set; }

        [DataMember]
        public string PreferredCurrency { get; set; }

        [DataMember]
        public bool IsExcludeFromDebitCollectionProcess { get; set; }
    }
}
