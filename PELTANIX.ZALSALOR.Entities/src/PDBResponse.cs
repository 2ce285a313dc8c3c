/*
 * Response entity holding one PDBAgentInfo plus a list of further PDBAgentInfo records in
 * PDBCorpList.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDBResponse", Namespace = "http://www.contracts.example")]
    [CustomAttribute(DisplayName = "PDBResponse", DisplayValue = "PDBResponse")]
    public class PDBResponse : PDBResponseMain
    {
        #region Properties
        [DataMember]
        public PDBAgentInfo PDBAgentInfo { get; set; }
        [DataMember]
        public List<PDBAgentInfo> PDBCorpList { get; set; }
        #endregion
        #region Constructor(s)
        /// <summary>
        /// Because both are built here, new PDBResponse().PDBAgentInfo.PDBAddressList is an empty
        /// list rather than null. PDBAgentInfo's own constructor creates that list.
        /// </summary>
        public PDBResponse()
        {
            this.PDBAgentInfo = new PDBAgentInfo();
            this.PDBCorpList = new List<PDBAgentInfo>();
        }
        #endregion
    }
}
