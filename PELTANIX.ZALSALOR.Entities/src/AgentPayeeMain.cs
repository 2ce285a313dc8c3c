/*
 * Extends AgentPayeeBase with an arrangement, an assignment period, the payee type and share, and
 * contract details. Its two lookup-tagged IDs carry category names for the LookUp attribute.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Web.Mvc;
namespace PELTANIX.ZALSALOR.Entities
{
	[DataContract(Namespace = FrameConstants.WCF_Entity_NameSpace, Name = "AgentPayeeMain")]
	[Custom("AgentPayeeMain", "AgentPayeeMain")]
	public class AgentPayeeMain : AgentPayeeBase
	{
        [DataMember]
        public Int32 ArrangementID { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// AssignmentTypeID and PayeeTypeID are non-nullable ints, so an unset selection arrives as
        /// 0. AssignmentType and PayeeType are separate strings that are not derived from them
        /// here.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "PAYEE ASSIGNMENT TYPE", ShowChildItems = "0", SelectedValueMode = PELTANIX.ZALSALOR.Common.Entities.DisplayType.None)]
        public Int32 AssignmentTypeID { get; set; }

        [DataMember]
        [LookUp(CategoryName = "PAYEE TYPE", ShowChildItems = "0", SelectedValueMode = PELTANIX.ZALSALOR.Common.Entities.DisplayType.None)]
        public Int32 PayeeTypeID { get; set; }

        [DataMember]
        public String AssignmentType { get; set; }

        [DataMember]
        [AllowHtml]
        public String ArrangementCode { get; set; }

        [DataMember]
        public String PayeeType { get; set; }

        /// <summary>
        /// A Double with no range check, so a value such as 150 or -5 is stored as given.
        /// </summary>
        [DataMember]
        public Double PayeePercentage { get; set; }

        [DataMember]
        public AgentPayeeAdditionalInfo AgentPayeeAdditionalInformation { get; set; }

        [DataMember]
        public Int32 ContractID { get; set; }

        /// <summary>
        /// An Int32 here, while AgentPaymentMain declares ContractCode as a String, so the two
        /// cannot be assigned to each other without conversion.
        /// </summary>
        [DataMember]
        public Int32 ContractCode { get; set; }

	}
}//end namespace ZalsalorEntitites
