/*
 * Serializable entity that adds no members to BaseEntity, so on the wire it carries only what
 * BaseEntity serializes.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class BackGroundCheckMain : BaseEntity
    {
        #region Constructor
        public BackGroundCheckMain() { }

        #endregion Constructor
    }
}
