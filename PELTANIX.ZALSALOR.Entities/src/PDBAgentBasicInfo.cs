/*
 * Basic agent info entity that adds a PDBResponses status member to PDBAgentBasicInfoMain.
 */
using System.Runtime.Serialization;

using PELTANIX.ZALSALOR.Base.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDBAgentBasicInfo", Namespace = "http://www.contracts.example")]
    public class PDBAgentBasicInfo : PDBAgentBasicInfoMain
    {
        #region Properties
        /// <summary>
        /// Null unless assigned, since there is no constructor.
        /// </summary>
        [DataMember]
        public PDBResponses PDBResponseStatus
        { get; set; }

        #endregion
    }
}
