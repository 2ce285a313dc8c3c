using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities; 

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity class to store and fetch complete information about Additional Fee.
    /// </summary>
    /// <remarks>
    /// This Entity class contains data related to Additional Fee.
    /// <br />
    /// Contains following properties:
    /// <list type="bullet">
    ///     <item><description> AdditionalFeeID : Id associated with Additional Fee </description></item>
    ///     <item><description> EntityTypeID : Entity Type Id </description></item>
    ///     <item><description> EntityID : Entity Id </description></item>
    ///     <item><description> EntityName : Entity Name </description></item>
    ///     <item><description> FeeTypeID : Fee Type ID </description></item>
    ///     <item><description> FeeType : Fee Type </description></item>
    ///     <item><description> FrequencyID : Frequency Id </description></item>
    ///     <item><description> Frequency : Frequency </description></item>
    ///     <item><description> EffectiveDate : Effective Date </description></item>
    ///     <item><description> StatusID : Status Id </description></item>
    ///     <item><description> Status : Status </description></item>
    ///     <item><description> StatusDate : Status Date</description></item>
    ///     <item><description> ApplicableToID : Applicable To Id </description></item>
    ///     <item><description> ApplicableTo : Applicable To </description></item>
    ///     <item><description> Amount : Amount </description></item>
    ///     <item><description> ParentEntityTypeID : Parent Entity Type Id </description></item>
    ///     <item><description> ParentEntityID : Parent Entity Id </description></item>
    ///     <item><description> FeeRateTypeID : Fee Rate Type Id </description></item>
    ///     <item><description> FeeRateType : Fee Rate Type </description></item>
    ///     <item><description> DetailsAtSubscriberLevel : details at subscriber level </description></item>
    ///     <item><description> DetailsAtSubscriber : Details at Subscriber </description></item>
    /// </list>  
    /// File Name   :   AdditionalFeeMain.cs
    /// </remarks>
    [DataContract(Name="AdditionalFeeMain", Namespace="http://www.vendor.example")]
    public class AdditionalFeeMain : BaseEntity
    {
        #region Properties

        /// <summary>
        /// Gets or sets value for member AdditionalFeeID
        /// </summary>
        [DataMember]
        public int AdditionalFeeID { get; set; }

        /// <summary>
        /// Gets or sets value for member EntityTypeID
        /// </summary>
        [DataMember]
        public int EntityTypeID { get; set; }

        /// <summary>
        /// Gets or sets value for member EntityID
        /// </summary>
        [DataMember]
        public int EntityID { get; set; }

        /// <summary>
        /// Gets or sets value for member EntityName
        /// </summary>
        [DataMember]
        public string EntityName { get; set; }

        /// <summary>
        /// Gets or sets value for member FeeTypeID
        /// </summary>
        [DataMember]
        public int FeeTypeID { get; set; }

        /// <summary>
        /// Gets or sets value for member FeeType
        /// </summary>
        [DataMember]
        public string FeeType { get; set; }

        /// <summary>
        /// Gets or sets value for member FrequencyID
        /// </summary>
        [DataMember]
        public int FrequencyID { get; set; }

        /// <summary>
        /// Gets or sets value for member Frequency
        /// </summary>
        [DataMember]
        public string Frequency { get; set; }

        /// <summary>
        /// Gets or sets value for member EffectiveDate
        /// </summary>
        [DataMember]
        public DateTime? EffectiveDate { get; set; }

        /// <summary>
        /// Gets or sets value for member StatusID
        /// </summary>
        [DataMember]
        public int StatusID { get; set; }

        /// <summary>
        /// Gets or sets value for member Status
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Gets or sets value for member StatusDate
        /// </summary>
        [DataMember]
        public DateTime? StatusDate { get; set; }

        /// <summary>
        /// Gets or sets value for member ApplicableToID
        /// </summary>
        [DataMember]
        public int ApplicableToID { get; set; }

        /// <summary>
        /// Gets or sets value for member ApplicableTo
        /// </summary>
        [DataMember]
        public string ApplicableTo { get; set; }

        /// <summary>
        /// Gets or sets value for member Amount
        /// </summary>
        [DataMember]
        public decimal? Amount { get; set; }

        /// <summary>
        /// Gets or sets value for member ParentEntityTypeID
        /// </summary>
        [DataMember]
        public int ParentEntityTypeID { get; set; }

        /// <summary>
        /// Gets or sets value for member ParentEntityID
        /// </summary>
        [DataMember]
        public int ParentEntityID { get; set; }

        /// <summary>
        /// Gets or sets value for member FeeRateTypeID
        /// </summary>
        [DataMember]
        public int FeeRateTypeID { get; set; }

        /// <summary>
        /// Gets or sets value for member FeeRateType
        /// </summary>
        [DataMember]
        public string FeeRateType { get; set; }

        /// <summary>
        /// Gets or sets value for member DetailsAtSubscriberLevel
        /// </summary>
        [DataMember]
        public bool DetailsAtSubscriberLevel { get; set; }


        /// <summary>
        /// Gets or sets value for member DetailsAtSubscriber
        /// </summary>
        [DataMember]
        public bool DetailsAtSubscriber { get; set; }


        #endregion "Properties"
    }
}
