/*
 * Defines the background-check entities. BackGroundCheck groups a request, an acknowledgement and
 * a response, and the request in turn carries demographics and a list of addresses. The four Bkg
 * types add nothing to their base classes beyond contract names. BackGroundCheck sets no contract
 * name, so it serializes under its class name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Background
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class BackGroundCheck : BackGroundCheckMain
    {
        /// <summary>
        /// Each of these three parts is a separate object that stays null until a caller sets it.
        /// </summary>
        [DataMember]
        public BackGroundCheckRequest BackGroundCheckRequest { get; set; }
        
        [DataMember]
        public BkgChkRequestAcknowledgement BkgChkRequestAcknowledgement { get; set; }

        [DataMember]
        public BkgChkRequestResponse BkgChkRequestResponse { get; set; }
    }

    /// <summary>
    /// Background Check Request Demographics.
    /// </summary>
    [DataContract(Name = "BackGroundCheckRequest", Namespace = "http://www.ecssi.org")]
    public class BackGroundCheckRequest:BackGroundCheckRequestMain
    {
        /// <summary>
        /// Holds the Demographics.
        /// </summary>
        [DataMember]
        public BkgChkRequestDemographics BackGroundRequestDemographics { get; set; }

        /// <summary>
        /// Holds the addresses submitted with the request; the list is null until assigned.
        /// </summary>
        [DataMember]
        public List<BkgChkRequestAddress> BackGroundRequestAddressList { get; set; }
    }

    /// <summary>
    /// Background Check Demographics.
    /// </summary>
    [DataContract(Name = "BkgChkRequestDemographics", Namespace = "http://www.ecssi.org")]
    public class BkgChkRequestDemographics : BkgChkRequestDemographicsMain{} 
    
    /// <summary>
    /// This type and the two below only rename their base classes' contracts.
    /// </summary>
    [DataContract(Name = "BkgChkRequestAddress", Namespace = "http://www.ecssi.org")]
    public class BkgChkRequestAddress : BkgChkRequestAddressMain{}

    [DataContract(Name = "BkgChkRequestAcknowledgement", Namespace = "http://www.ecssi.org")]
    public class BkgChkRequestAcknowledgement : BkgChkRequestAcknowledgementMain{}

    [DataContract(Name = "BkgChkRequestResponse", Namespace = "http://www.ecssi.org")]
    public class BkgChkRequestResponse : BkgChkRequestResponseMain{}
}
