/*
 * Additional fee entity; all of its data comes from AdditionalFeeMain.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "AdditionalFee", Namespace = "http://www.ecssi.org")]
    public class AdditionalFee : AdditionalFeeMain {}
}
