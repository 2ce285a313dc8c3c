/*
 * Extends PolicyBase with subscriber or member enrollment data: a subscriber ID, enrolled and
 * eligible flags held as strings, an optional month and a nested additional-info object.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PolicySubScriberOrMemberMain", Namespace = "http://www.calvidex.org")]
    public class PolicySubScriberOrMemberMain : PolicyBase
    {
        [DataMember]
        public int SubscriberID { get; set; }
        [DataMember]
        public string SubscribeEnrolled { get; set; }
        [DataMember]
        public string SubScribeEligible { get; set; }
        [DataMember]
        public string MemberEnrolled { get; set; }
        [DataMember]
        public string MemberEligible { get; set; }
        /// <summary>
        /// ForMonth holds a full date; nothing here limits it to a particular day of the month.
        /// </summary>
        [DataMember]
        public DateTime? ForMonth { get; set; }
        [DataMember]
        public MemberSubscriberAdditionalInfo MemberSubscriberAdditionalInformation { get; set; }       
    }
}
