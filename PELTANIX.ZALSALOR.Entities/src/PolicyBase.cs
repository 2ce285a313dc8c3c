/*
 * Holds the core policy data that is serialized by data contract: ID, number, insured, product,
 * company and contract type. PolicyMain and PolicySubScriberOrMemberMain inherit it, and its
 * constructor creates Company up front.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// KnownType lets the data contract serializer accept ProductMain and AgentMain objects inside
    /// a PolicyBase graph even where a member declares a different type.
    /// </summary>
    [DataContract(Name = "PolicyBase", Namespace = "http://www.calvidex.org")]
    [KnownType(typeof(ProductMain))]
    [KnownType(typeof(AgentMain))]
    public class PolicyBase : BaseEntity
    {
        [DataMember]
        public int PolicyID { get; set; }

        [DataMember]
        public string PolicyNumber { get; set; }

        [DataMember]
        public InsuredBase Insured { get; set; }

        [DataMember]
        public ProductBase Product { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }

        [DataMember]
        public string ContractType { get; set; }

        public PolicyBase()
        {
            // Only runs on direct construction. The data contract serializer skips constructors,
            // so a deserialized object has a null Company when the payload omits it.
            Company = new CompanyBase();
        }
    }
}
