using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    // Onboarding entities.

    /// <summary>
    /// Base of 002's OnboardingAgent.
    /// </summary>
    [DataContract(Name = "OnboardingAgentMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class OnboardingAgentMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's OnboardingBulkInvitation.
    /// </summary>
    [DataContract(Name = "OnboardingBulkInvitationMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class OnboardingBulkInvitationMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's OnboardingDocument.
    /// </summary>
    [DataContract(Name = "OnboardingDocumentMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class OnboardingDocumentMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's OnboardingInvitation.
    /// </summary>
    [DataContract(Name = "OnboardingInvitationMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class OnboardingInvitationMain : BaseEntity
    {
    }

    /// <summary>
    /// Base of 002's OnboardingInvite.
    /// </summary>
    [DataContract(Name = "OnboardingInviteMain", Namespace = DataContractNamespace.ZALSALOR)]
    public class OnboardingInviteMain : BaseEntity
    {
    }
}
