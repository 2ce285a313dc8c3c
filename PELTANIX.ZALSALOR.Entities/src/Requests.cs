/*
 * Wraps a list of Request entities in a BaseEntity for transfer as one object; the list is null
 * until set.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
  /// <summary>
  /// Request queue properties
  /// </summary>
  [DataContract(Namespace = "http://www.contracts.example")]
  public class Requests : BaseEntity
  {
    #region Properties

    [DataMember]
    public List<Request> RequestList { get; set; }

    #endregion Properties
  }
}
