/*
 * Wraps a list of OnBoardingRequest items in a BaseEntity so a queue of requests travels as one
 * serialized object.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
  /// <summary>
  /// Onboarding queue properties
  /// </summary>
  [DataContract(Namespace = "http://www.contracts.example")]
  [CustomAttribute("OnBoardingRequests", "OnBoardingRequests")]
  public class OnBoardingRequests : BaseEntity
  {
    #region Properties

    /// <summary>
    /// Null until assigned, so an unset queue is distinct from an empty one.
    /// </summary>
    [DataMember]
    public List<OnBoardingRequest> OnBoardingRequestList { get; set; }

    #endregion Properties
  }
}
