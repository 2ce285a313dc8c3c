/*
 * Maps an account name to an entity, given by EntityID and EntityTypeID, with an optional
 * applicable percentage, a reverse-apply flag and a custom filter, on top of the inherited mapping
 * members.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class AccountTypeMppingMain : AccountTransactionMappingBase
    {
        #region Perperties
        [DataMember]
        public int AccountTypeMappingDetailID { get; set; }

        [DataMember]
        public int AccountNameID { get; set; }
        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public decimal? ApplicablePercentage { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public string EntityName { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        [DataMember]
        public bool IsReverseApply { get; set; }

        /// <summary>
        /// The lower-case property name is also its serialized member name, since no Name is set on
        /// the DataMember.
        /// </summary>
        [DataMember]
        public CustomFilterInfo customFilterInfo { get; set; }

        #endregion
    }
}
