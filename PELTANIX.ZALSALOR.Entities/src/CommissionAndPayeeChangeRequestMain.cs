using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This is the change request that the annualization rows point to through RequestID.
    /// GiveAdvance is nullable, so "not set" can be told apart from zero.
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    [Custom("CommissionAndPayeeChangeRequestMain", "CommissionAndPayeeChangeRequestMain")]
    /// <summary>
    /// plan Details in the commission and payee change Main Table
    /// </summary>
    public class CommissionAndPayeeChangeRequestMain : BaseEntity
    {
        /// <summary>
        /// Get or Set the RequestID
        /// </summary>
        [DataMember]
        public Int32 RequestID { get; set; }

        /// <summary>
        /// Get or Set the InviteeChannelID
        /// </summary>
        [DataMember]
        public Int32 InviteeChannelID { get; set; }

        /// <summary>
        /// Get or Set the ChannelName
        /// </summary>
        [DataMember]
        public string ChannelName { get; set; }

        /// <summary>
        /// Get or Set the InviteeRoleID
        /// </summary>
        [DataMember]
        public Int32 InviteeRoleID { get; set; }

        /// <summary>
        /// Get or Set the InviteeRoleName
        /// </summary>
        [DataMember]
        public string InviteeRoleName { get; set; }

        /// <summary>
        /// Get or Set the RecipientRoleID
        /// </summary>
        [DataMember]
        public Int32 RecipientRoleID { get; set; }

        /// <summary>
        /// Get or Set the RecipientRoleName
        /// </summary>
        [DataMember]
        public string RecipientRoleName { get; set; }

        /// <summary>
        /// Get or Set the ArrangementID
        /// </summary>
        [DataMember]
        public Int32 ArrangementID { get; set; }

        /// <summary>
        /// Get or Set the AgentID
        /// </summary>
        [DataMember]
        public Int32 AgentID { get; set; }

        /// <summary>
        /// Get or Set the AgentName
        /// </summary>
        [DataMember]
        public string AgentName { get; set; }

        /// <summary>
        /// Get or Set the New RoleID
        /// </summary>
        [DataMember]
        public Int32 NewRoleID { get; set; }

        /// <summary>
        /// Get or Set the RAID
        /// </summary>
        [DataMember]
        public Int32 RAID { get; set; }

        /// <summary>
        /// Get or Set the RAArrangementID
        /// </summary>
        [DataMember]
        public Int32 RAArrangementID { get; set; }

        /// <summary>
        /// Get or Set the CarrierID 
        /// </summary>
        [DataMember]
        public Int32 CarrierID { get; set; }

        /// <summary>
        /// Get or Set the CarrierName 
        /// </summary>
        [DataMember]
        public string CarrierName { get; set; }

        /// <summary>
        /// Get or Set the ProductAuthorityID 
        /// </summary>
        [DataMember]
        public Int32 ProductAuthorityID { get; set; }

        /// <summary>
        /// Get or Set the ProductAuthorityName 
        /// </summary>
        [DataMember]
        public string ProductAuthorityName { get; set; }

        /// <summary>
        /// Get or Set the OldProductAuthorityID 
        /// </summary>
        [DataMember]
        public Int32 OldProductAuthorityID { get; set; }

        /// <summary>
        /// Get or Set the InvitationConfigID
        /// </summary>
        [DataMember]
        public Int32 InvitationConfigID { get; set; }

        /// <summary>
        /// Get or Set the GiveAdvance
        /// </summary>
        [DataMember]
        public Nullable<Int32> GiveAdvance { get; set; }

        /// <summary>
        /// Get or Set the AdvanceTypeID
        /// </summary>
        [DataMember]
        public Int32 AdvanceTypeID { get; set; }

        /// <summary>
        /// Get or Set the AdvanceType
        /// </summary>
        [DataMember]
        public string AdvanceType { get; set; }

        /// <summary>
        /// Get or Set the PaidOrNonPaidID
        /// </summary>
        [DataMember]
        public Int32 PaidOrNonPaidID { get; set; }

        /// <summary>
        /// Get or Set the PaidOrNonPaid
        /// </summary>
        [DataMember]
        public string PaidOrNonPaid { get; set; }

        /// <summary>
        /// Get or Set the ProductAuthorityTypeID
        /// </summary>
        [DataMember]
        public Int32 ProductAuthorityTypeID { get; set; }

        /// <summary>
        /// Get or Set the ProductAuthorityType
        /// </summary>
        [DataMember]
        public string ProductAuthorityType { get; set; }

        /// <summary>
        /// Get or Set the TransactionID
        /// </summary>
        [DataMember]
        public Int32 TransactionID { get; set; }

        /// <summary>
        /// Get or Set the Arrangement Code
        /// </summary>
        [DataMember]
        public string ArrangementCode { get; set; }

        /// <summary>
        /// Get or Set the RA Full Name
        /// </summary>
        [DataMember]
        public string RAFullName { get; set; }

        /// <summary>
        /// Get or Set the AdditionalInfo
        /// </summary>
        [DataMember]
        public string AdditionalInfo { get; set; }

        /// <summary>
        /// Get or Set the IsCommitmentLetterAccepted
        /// </summary>
        [DataMember]
        public Boolean IsCommitmentLetterAccepted { get; set; }

        /// <summary>
        /// Get or Set the CommitmentLetterFirstName
        /// </summary>
        [DataMember]
        public string CommitmentLetterFirstName { get; set; }

        /// <summary>
        /// Get or Set the CommitmentLetterLastName
        /// </summary>
        [DataMember]
        public string CommitmentLetterLastName { get; set; }

        /// <summary>
        /// Get or Set the CommitmentLetterSignedDate
        /// </summary>
        [DataMember]
        public Nullable<DateTime> CommitmentLetterSignedDate { get; set; }

        /// <summary>
        /// Get or Set the ContractNameID
        /// </summary>
        [DataMember]
        public Int32 ContractNameID { get; set; }

        /// <summary>
        /// Get or Set the ContractNumberID
        /// </summary>
        [DataMember]
        public Int32 ContractNumberID { get; set; }

        /// <summary>
        /// Get or Set the SubChannelID
        /// </summary>
        [DataMember]
        public Int32 SubChannelID { get; set; }
    }
}
