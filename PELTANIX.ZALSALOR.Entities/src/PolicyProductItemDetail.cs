/*
 * Policy product item detail and a tree of nested serialized types. Each detail lists benefit
 * details, and each benefit detail lists volume schedule benefits, benefit reductions and
 * guaranteed issues and holds one RateStatus, which lists rates. ChangeRateBand groups the age,
 * gender and applies-to band types. Most item types also get a BaseEntity wrapper carrying one
 * list, whose name matches the list member of the same type where one exists.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PolicyProductItemDetail", Namespace = "http://www.calvidex.org")]
    public class PolicyProductItemDetail : PolicyProductItemDetailMain
    {
        /// <summary>
        /// Null until assigned; the nested lists below follow the same rule, so each level must be
        /// checked before walking down the tree.
        /// </summary>
        [DataMember]
        public List<PolicyBenefitDetail> PolicyBenefitDetailList { get; set; }
    }

    [DataContract(Name = "PolicyBenefitDetail", Namespace = "http://www.calvidex.org")]
    public class PolicyBenefitDetail : PolicyBenefitDetailMain
    {
        [DataMember]
        public List<VolumeScheduleBenefit> VolumeScheduleBenefitList { get; set; }

        [DataMember]
        public List<BenefitReduction> BenefitReductionList { get; set; }

        [DataMember]
        public List<GuaranteedIssue> GuaranteedIssueList { get; set; }

        /// <summary>
        /// A single object, not a list; when it is null there are no rates to read, since RateList
        /// sits inside it.
        /// </summary>
        [DataMember]
        public RateStatus RateStatus { get; set; }
    }

    [DataContract(Name = "VolumeScheduleBenefit", Namespace = "http://www.calvidex.org")]
    public class VolumeScheduleBenefit : VolumeScheduleBenefitMain
    {
    }

    [DataContract(Name = "VolumeScheduleBenefits", Namespace = "http://www.calvidex.org")]
    public class VolumeScheduleBenefits : BaseEntity
    {
        /// <summary>
        /// Same member name as PolicyBenefitDetail.VolumeScheduleBenefitList, so both serialize the
        /// list under the same element name within their own contracts.
        /// </summary>
        [DataMember]
        public List<VolumeScheduleBenefit> VolumeScheduleBenefitList { get; set; }
    }

    [DataContract(Name = "BenefitReduction", Namespace = "http://www.calvidex.org")]
    public class BenefitReduction : BenefitReductionMain
    {
    }

    [DataContract(Name = "BenefitReductions", Namespace = "http://www.calvidex.org")]
    public class BenefitReductions : BaseEntity
    {
        [DataMember]
        public List<BenefitReduction> BenefitReductionList { get; set; }
    }

    [DataContract(Name = "RateStatus", Namespace = "http://www.calvidex.org")]
    public class RateStatus : RateStatusMain
    {
        [DataMember]
        public List<Rate> RateList { get; set; }
    }

    [DataContract(Name = "Rate", Namespace = "http://www.calvidex.org")]
    public class Rate : RateMain
    {
    }

    [DataContract(Name = "AgeBand", Namespace = "http://www.calvidex.org")]
    public class AgeBand : AgeBandMain
    {
    }

    [DataContract(Name = "GenderBand", Namespace = "http://www.calvidex.org")]
    public class GenderBand : GenderBandMain
    {
    }

    [DataContract(Name = "AppliesToBand", Namespace = "http://www.calvidex.org")]
    public class AppliesToBand : AppliesToBandMain
    {
    }

    [DataContract(Name = "GuaranteedIssue", Namespace = "http://www.calvidex.org")]
    public class GuaranteedIssue : GuaranteedIssueMain
    {
    }

    [DataContract(Name = "GuaranteedIssues", Namespace = "http://www.calvidex.org")]
    public class GuaranteedIssues : BaseEntity
    {
        [DataMember]
        public List<GuaranteedIssue> GuaranteedIssueList { get; set; }
    }

    /// <summary>
    /// Stands apart from the benefit tree: no type in this file holds a ChangeRateBand, and its
    /// three band lists reuse the band item types defined above.
    /// </summary>
    [DataContract(Name = "ChangeRateBand", Namespace = "http://www.calvidex.org")]
    public class ChangeRateBand : ChangeRateBandMain
    {
        [DataMember]
        public List<AgeBand> AgeBandList { get; set; }

        [DataMember]
        public List<GenderBand> GenderBandList { get; set; }

        [DataMember]
        public List<AppliesToBand> AppliesToBandList { get; set; }
    }

    [DataContract(Name = "AgeBands", Namespace = "http://www.calvidex.org")]
    public class AgeBands : BaseEntity
    {
        /// <summary>
        /// The member name matches ChangeRateBand.AgeBandList; the same pattern holds for
        /// GenderBands and AppliesToBands.
        /// </summary>
        [DataMember]
        public List<AgeBand> AgeBandList { get; set; }
    }

    [DataContract(Name = "GenderBands", Namespace = "http://www.calvidex.org")]
    public class GenderBands : BaseEntity
    {
        [DataMember]
        public List<GenderBand> GenderBandList { get; set; }
    }

    [DataContract(Name = "AppliesToBands", Namespace = "http://www.calvidex.org")]
    public class AppliesToBands : BaseEntity
    {
        [DataMember]
        public List<AppliesToBand> AppliesToBandList { get; set; }
    }

    /// <summary>
    /// Top-level wrapper for a list of PolicyProductItemDetail items, declared last even though the
    /// detail type comes first.
    /// </summary>
    [DataContract(Name = "PolicyProductItemDetails", Namespace = "http://www.calvidex.org")]
    public class PolicyProductItemDetails : BaseEntity
    {
        [DataMember]
        public List<PolicyProductItemDetail> PolicyProductItemDetailList { get; set; }
    }
}
