/*
 * Data contract with the core payee fields that PayeeMain extends and that other contracts embed.
 * These are IDs, name and code, a hold flag with its reason and date window, a company and a GUID
 * string. The hold fields are independent, so nothing here ties the reason or dates to
 * IsHoldPayment being true.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    #region Object Payee Base
    [DataContract(Name = "PayeeBase",Namespace = "http://schemas.example")]
    public class PayeeBase : BaseEntity
    {   
        [DataMember]
        public int PayeeID { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        /// <summary>
        /// Stored as the numeric ID; the LookUp attribute names the EntityType source for its
        /// choices and asks for the text display mode.
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "EntityType", SelectedValueMode = DisplayType.Text)]
        public int EntityTypeID { get; set; }

        [DataMember]
        public string PayeeName { get; set; }

        [DataMember]
        public string PayeeCode { get; set; }

        [DataMember]
        public bool IsHoldPayment { get; set; }

        /// <summary>
        /// Nullable, so a hold reason can stay unset. HoldReason carries the matching text
        /// separately and is not derived from this ID here.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Payment Hold Reason", ShowChildItems = "0", SelectedValueMode = DisplayType.Text)]
        public Nullable<int> HoldReasonID { get; set; }

        [DataMember]
        public string HoldReason { get; set; }

        /// <summary>
        /// Both hold dates are nullable, so a hold can lack a start or an end. Nothing here keeps
        /// the from date before the to date.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> HoldFromDate { get; set; }

        [DataMember]
        public Nullable<DateTime> HoldToDate { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        [DataMember]
        public string PayeeGUID { get; set; }

    }
    #endregion
}
