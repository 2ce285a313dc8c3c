/*
 * Shared serializable core of account-transaction mapping records, carrying the mapping key, an
 * event type tagged with the Commission Event Types lookup, a transaction name and the owning
 * company; three entities below derive from it and inherit these members.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AccountTransactionMappingBase : BaseEntity
    {

        [DataMember]
        public int AccountTransactionMappingID { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Commission Event Types", ShowChildItems = "0", SelectedValueMode = Common.Entities.DisplayType.Key)]
        public int EventTypeID { get; set; }

        [DataMember]
        public string TransactionName { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
