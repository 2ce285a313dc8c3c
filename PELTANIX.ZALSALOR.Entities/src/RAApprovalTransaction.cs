/*
 * Transaction entity with a default contract name, adding nothing to RAApprovalTransactionMain.
 */
using PELTANIX.ZALSALOR.Base.Entities;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Namespace = "http://www.contracts.example")]
	[CustomAttribute("RAApprovalTransaction", "RAApprovalTransaction")]
  
	public class RAApprovalTransaction : RAApprovalTransactionMain
    {
   
    }
}
