using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
namespace PELTANIX.ZALSALOR.Entities
{
   /// <summary>
    /// This class holds all the Contract Base Entities
    /// </summary>
    [DataContract(Name = "Agent Contract Base", Namespace = "http://www.vendor.example")]
   public class AgentContractBase : BaseEntity
    {
        /// <summary>
        /// Gets or sets the contract identifier.
        /// </summary>
        /// <value>
        /// The contract identifier.
        /// </value>
        [DataMember]
       public int ContractID { get; set; }

       /// <summary>
       /// Gets or sets the name of the contract.
       /// </summary>
       /// <value>
       /// The name of the contract.
       /// </value>
        [DataMember]
       public string ContractName { get; set; }

       /// <summary>
       /// Gets or sets the contract number.
       /// </summary>
       /// <value>
       /// The contract number.
       /// </value>
       [DataMember]
       public string ContractNumber { get; set; }
       /// <summary>
       /// Gets or sets the contract from date.
       /// </summary>
       /// <value>
       /// The contract from date.
       /// </value>
       [DataMember]
       public DateTime? ContractFromDate { get; set; }
       /// <summary>
       /// Gets or sets the contract to date.
       /// </summary>
       /// <value>
       /// The contract to date.
       /// </value>
        [DataMember]
       public DateTime? ContractToDate { get; set; }
       /// <summary>
       /// Gets or sets the contract name ID.
       /// </summary>
       /// <value>
       /// The contract name ID.
       /// </value>
        [DataMember]
       [LookUp(SelectedValueMode = DisplayType.Value, LookUpSourceKey = "Contract Name")]
       public int ContractNameID { get; set; }
       /// <summary>
       /// Gets or sets the company.
       /// </summary>
       /// <value>
       /// The company.
       /// </value>
        [DataMember]
       public CompanyBase Company { get; set; }
        /// <summary>
        /// Gets or sets the agent.
        /// </summary>
        /// <value>
        /// The agent.
        /// </value>
        [DataMember]
       public AgentBase Agent { get; set; }
        /// <summary>
        /// Gets or sets the contract code.
        /// </summary>
        /// <value>
        /// The contract code.
        /// </value>
       [DataMember]
       public string ContractCode { get; set; }
    }
}
