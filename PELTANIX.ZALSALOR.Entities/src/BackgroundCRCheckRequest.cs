/*
 * Extends the check request contract with a BackGroundCheckResult and sets the request ID to 0
 * when an object is constructed.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    [CustomAttribute("Alerts", "Alerts")]
    public class BackgroundCRCheckRequest : BackgroundCRCheckRequestMain
    {
        /// <summary>
        /// Deserialized objects skip this constructor, so their ID comes from the payload.
        /// </summary>
        public BackgroundCRCheckRequest()
        {
            BackGroundRequestID = 0;
        }
		[DataMember]
		public BackGroundCheckResult BackGroundCheckResult { get; set; }

    }
}
