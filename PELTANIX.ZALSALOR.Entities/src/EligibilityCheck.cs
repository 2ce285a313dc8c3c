using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity EligibilityCheck List.
    /// </summary>
    [DataContract(Name = "EligibilityCheck", Namespace = Constants.SERVICE_NS)]
    public class EligibilityCheck : EligibilityCheckMain
    {
        /// <summary>
        /// Gets or sets Face Amount.
        /// </summary>
        [DataMember]
        public decimal FaceAmmount { get; set; }
        /// <summary>
        /// Gets or sets origining agentNumber.
        /// </summary>
        [DataMember]
        public string AgentNumber { get; set; }
        /// <summary>
        /// Gets or sets Product ItemList.
        /// </summary>
        [DataMember]
        public List<string> ProductItemList { get; set; }
        /// <summary>
        /// Gets or sets ChannelName.
        /// </summary>
        [DataMember]
        public string ChannelName { get; set; }
        /// <summary>
        /// Gets or sets ChannelCode.
        /// </summary>
        [DataMember]
        public string ChannelCode { get; set; }
        /// <summary>
        /// Gets or sets ChannelID.
        /// </summary>
        [DataMember]
        public int ChannelID { get; set; }
    }
}
