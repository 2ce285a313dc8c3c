using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
namespace PELTANIX.ZALSALOR.Entities
{
    #region AgentCrossReference
    /// <summary>
    /// AgentCrossReference Class extends the AgentCrossReferenceMain class and has Data Members 
    /// to facilate the provision of serialization of the AgentCrossReference Object in WCF.
    /// </summary>
    [DataContract(Name = "AgentCrossReference", Namespace = Constants.SERVICE_NM)]
    public class AgentCrossReference : AgentCrossReferenceMain
    {               

    }
    #endregion

    #region AgentCrossReferences
    /// <summary>
    /// AgentCrossReferences Class extends the BaseEntity class and has Data Members 
    /// to facilate the provision of serialization of the AgentCrossReference list in WCF.
    /// </summary>
    [DataContract(Name = "AgentCrossReferences", Namespace = Constants.SERVICE_NM)]
    public class AgentCrossReferences : BaseEntity
    {
        /// <summary>
        /// Null until it is assigned, and an empty list is also valid.
        /// </summary>
        [DataMember]
        public List<AgentCrossReference> AgentCrossReferencesList { get; set; }
    }
    #endregion
}
