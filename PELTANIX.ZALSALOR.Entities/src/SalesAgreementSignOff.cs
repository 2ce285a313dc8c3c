/*
 * Sign-off entity that adds a PaymentPreference member typed AgentPayment, which is null until
 * set.
 */
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Base.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Namespace = "http://www.contracts.example")]
	public class SalesAgreementSignOff : SalesAgreementSignOffMain
	{
		[DataMember]
		public AgentPayment PaymentPreference { get; set; }
	}
}
