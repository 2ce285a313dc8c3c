/*
 * Bonus approval entity that attaches a BonusQualifications object, which holds the individual
 * BonusQualification entries.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "BonusApproval", Namespace = "http://www.ecssi.org")]
    [Custom("BonusApproval", "BonusApproval")]
    public class BonusApproval : BonusApprovalMain
    {
        [DataMember]
        public BonusQualifications BonusQualifications
        {
            get;
            set;

        }
    }
}
