/*
 * Pairs a BOB code detail ID with its dynamic-field object on top of AgentBase. The contract is
 * published under the name "BOBCodeDynamicFileldsMain", not the class name.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Entities;
	

namespace PELTANIX.ZALSALOR.Entities
{
[DataContract(Namespace = FrameConstants.WCF_Entity_NameSpace, Name = "BOBCodeDynamicFileldsMain")]
public class BOBCodeMain:AgentBase
{	
	[DataMember]
	public int BOBCodeDetailID{get;set;}
	
    /// <summary>
    /// Without a Name on DataMember, the wire member name is the property name exactly as written,
    /// including the lowercase first letter.
    /// </summary>
    [DataMember]
    public BOBCodeDynamicFields bobCodeDynamicFields { get; set; }
}

}
