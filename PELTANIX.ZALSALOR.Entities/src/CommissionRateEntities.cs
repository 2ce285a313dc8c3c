/*
 * Defines a commission rate entity that holds four range lists, named X, Y, Z and Alpha, plus a
 * list of rate payments, with one contract type per child. Every class here carries both
 * [Serializable] and [DataContract]; DataContractSerializer follows the data contract and its
 * [DataMember] marks, while serializers that rely on [Serializable] write every field.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [Serializable]
    [DataContract(Namespace = "http://schemas.example", Name = "CommissionRateEntity")]
    [Custom(id: "CommissionRateEntity", screenName: "CommissionRateEntity")]
    public class CommissionRateEntity : CommissionRateEntityMain
    {
        /// <summary>
        /// Each of these five lists is null until assigned, and after deserialization it stays null
        /// when its element is missing from the message.
        /// </summary>
        [DataMember]
        public List<CommissionRateRangeX> RangeXList { get; set; }

        [DataMember]
        public List<CommissionRateRangeY> RangeYList { get; set; }

        [DataMember]
        public List<CommissionRateRangeZ> RangeZList { get; set; }

        [DataMember]
        public List<CommissionRateRangeAlpha> RangeAlphaList { get; set; }

        [DataMember]
        public List<CommissionRatePayment> CommissionRatePaymentList {get;set;}
    }

    /// <summary>
    /// Each child type repeats the class name as both the [Custom] id and the screenName, as the
    /// entity does.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.example", Name = "CommissionRateRangeX")]
    [Custom(id: "CommissionRateRangeX", screenName: "CommissionRateRangeX")]
    public class CommissionRateRangeX: CommissionRateRangeXMain
    {
    }

    [Serializable]
    [DataContract(Namespace = "http://schemas.example", Name = "CommissionRateRangeY")]
    [Custom(id: "CommissionRateRangeY", screenName: "CommissionRateRangeY")]
    public class CommissionRateRangeY : CommissionRateRangeYMain
    {
    }

    [Serializable]
    [DataContract(Namespace = "http://schemas.example", Name = "CommissionRateRangeZ")]
    [Custom(id: "CommissionRateRangeZ", screenName: "CommissionRateRangeZ")]
    public class CommissionRateRangeZ : CommissionRateRangeZMain
    {
    }

    [Serializable]
    [DataContract(Namespace = "http://schemas.example", Name = "CommissionRateRangeAlpha")]
    [Custom(id: "CommissionRateRangeAlpha", screenName: "CommissionRateRangeAlpha")]
    public class CommissionRateRangeAlpha: CommissionRateRangeAlphaMain
    {
    }

    [Serializable]
    [DataContract(Namespace = "http://schemas.example", Name = "CommissionRatePayment")]
    [Custom(id: "CommissionRatePayment", screenName: "CommissionRatePayment")]
    public class CommissionRatePayment: CommissionRatePaymentMain
    {
    }
}
