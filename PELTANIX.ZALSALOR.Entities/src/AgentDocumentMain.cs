using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This class is used to hold the Agent Document main related information
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    [CustomAttribute("Agent Document Main", "Agent Document")]
    public class AgentDocumentMain : AgentDocumentBase
    {
        /// <summary>
        /// Holds the CategoryID
        /// </summary>
        [DataMember]
        public int CategoryID { get; set; }

        /// <summary>
        /// Holds the CategoryName
        /// </summary>
        [DataMember]
        public string CategoryName { get; set; }

        /// <summary>
        /// Holds the SubCategoryID
        /// </summary>
        [DataMember]
        public int SubCategoryID { get; set; }

        /// <summary>
        /// Holds the SubCategoryName
        /// </summary>
        [DataMember]
        public string SubCategoryName { get; set; }

        /// <summary>
        /// Holds the FileName
        /// </summary>
        [DataMember]
        public string FileName { get; set; }      
    }
}
