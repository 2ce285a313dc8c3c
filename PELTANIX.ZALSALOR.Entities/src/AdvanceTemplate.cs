/*
 * Publishes AdvanceTemplateMain under the contract name AdvanceTemplate, which is taken from the
 * class name.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
 

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    public class AdvanceTemplate : AdvanceTemplateMain
    {
    }
}
