using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    // Company entities.

    /// <summary>
    /// Company of an agent, license, policy and the like.
    /// </summary>
    [DataContract(Name = "CompanyBase", Namespace = DataContractNamespace.ZALSALOR)]
    public class CompanyBase : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's Company.
    /// </summary>
    [DataContract(Name = "CompanyMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class CompanyMain : CompanyBase
    {
    }

    /// <summary>
    /// Base of 002's CompanyForm.
    /// </summary>
    [DataContract(Name = "CompanyFormMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class CompanyFormMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's FinraFee.
    /// </summary>
    [DataContract(Name = "FinraFeeMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class FinraFeeMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's LicenseAndAppointmentRulesCheck.
    /// </summary>
    [DataContract(Name = "LicenseAndAppointmentRulesCheckMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class LicenseAndAppointmentRulesCheckMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's ProfessionalDesignation.
    /// </summary>
    [DataContract(Name = "ProfessionalDesignationMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class ProfessionalDesignationMain : BaseEntity
    {
    }
}
