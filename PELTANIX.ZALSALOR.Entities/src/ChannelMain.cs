using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// In the MVC binder, AllowHtml on the name and code switches off request validation for those
    /// values. Markup can therefore reach these properties, and they have to be encoded when they
    /// are shown.
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    /// <summary>
    /// Details of the Channel Details in the Main Table
    /// </summary>
    public class ChannelBase : BaseEntity
    {

        /// <summary>
        /// Channel ID
        /// </summary>
        [DataMember]
        public Int32 ChannelID { get; set; }

        /// <summary>
        /// Channel Name
        /// </summary>
        [DataMember]
        [System.Web.Mvc.AllowHtml]
        public string ChannelName { get; set; }

        /// <summary>
        /// Channel Code
        /// </summary>
        [DataMember]
        [System.Web.Mvc.AllowHtml]
        public string ChannelCode { get; set; }

        /// <summary>
        /// Company Details
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }
    }

    /// <summary>
    /// This type repeats the DataContract attribute because the attribute is not inherited. Without
    /// it, the derived type could not be serialized by the data contract serializer.
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class ChannelMain : ChannelBase
    {
        /// <summary>
        /// Get or Set WaiveFeeChargedToAgent
        /// </summary>
        [DataMember]
        public Boolean IsWaivefeechargedtoAgent { get; set; }

        /// <summary>
        /// Get or Set IsExcludeFromVerificationProcess
        /// </summary>
        [DataMember]
        public Boolean IsExcludeFromVerificationProcess { get; set; }

        /// <summary>
        /// Channel Additional Information
        /// </summary>
        [DataMember]
        public ChannelAdditionalInfo ChannelAdditionalInformation { get; set; }

       
    }

    /// <summary>
    /// This class holds both Channel and Company, and each is serialized separately. Nothing here
    /// makes sure the channel's Company is the same as this Company.
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class SubChannelBase : BaseEntity
    {

        /// <summary>
        /// SubChannel ID
        /// </summary>
        [DataMember]
        public Int32 SubChannelID { get; set; }

        /// <summary>
        /// SubChannel Name
        /// </summary>
        [DataMember]
        [System.Web.Mvc.AllowHtml]
        public string SubChannelName { get; set; }

        /// <summary>
        /// SubChannel Code
        /// </summary>
        [DataMember]
        [System.Web.Mvc.AllowHtml]
        public string SubChannelCode { get; set; }

        /// <summary>
        /// Channel Details
        /// </summary>
        [DataMember]
        public ChannelBase Channel { get; set; }

        /// <summary>
        /// Company Details
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }

    }
    /// <summary>
    /// This type repeats DataContract so that the added member is serialized in the derived type as
    /// well.
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class SubChannelMain : SubChannelBase
    {

        /// <summary>
        /// SubChannel Additional Information
        /// </summary>
        [DataMember]
        public SubChannelAdditionalInfo SubChannelAdditionalInformation { get; set; }

    }
}
