/*
 * Extends BonusQualificationsMain with a list of BonusQualification entries; BonusApproval holds
 * one of these to group the qualifications.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BonusQualifications", Namespace = "http://www.ecssi.org")]
    [Custom("BonusQualifications", "BonusQualifications")]
    public class BonusQualifications : BonusQualificationsMain
    {
        [DataMember]
        public List<BonusQualification> BonusQualificationsList
        {
            get;
            set;
        }

    }
}
