/*
 * Declares data contract entities for previewing a hierarchy transfer.
 * HierarchyTransferPreviewDetailMain describes one arrangement change, pairing Old* values with
 * New* values, and carries the processing flags for that preview row. The payee, peer and split
 * entities are child rows. Each one links back to a detail through HierarchyPreviewDetailID and
 * has its own IsOld flag. The detail class inherits from HierarchyTransferPreviewBase, while the
 * child classes derive from BaseEntity, and none of them contains logic.
 */
using PELTANIX.ZALSALOR.Custom.Portal.Entities;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Transactions;
using System.Web.Mvc;
using System.Xml.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This class is declared with DataContractAttribute, the same attribute the others apply under
    /// the shorter name DataContract.
    /// </summary>
    [DataContractAttribute(Namespace = "http://www.contracts.example", Name = "HierarchyTransferPreviewDetailMain")]
    public class HierarchyTransferPreviewDetailMain : HierarchyTransferPreviewBase
    {
        /// <summary>
        /// This is the detail row's identifier. The payee, peer and split entities refer to it
        /// through their own HierarchyPreviewDetailID.
        /// </summary>
        [DataMember()]
        public int HierarchyPreviewDetailID { get; set; }
        [DataMember()]
        public int ArrangementID { get; set; }
        [DataMember()]
        public string ArrangementCode { get; set; }
        [DataMember()]
        public DateTime? FromDate { get; set; }
        [DataMember()]
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// The Old* block and the New* block store ID and display name side by side. Nothing here
        /// checks that a name matches its ID.
        /// </summary>
        [DataMember()]
        public int OldContractNameID { get; set; }
        [DataMember()]
        public string OldContractName { get; set; }
        /// <summary>
        /// The DataMember name is taken from the property name. Renaming OldChannleID, or making it
        /// match NewChannelID, would change the serialized contract.
        /// </summary>
        [DataMember()]
        public int OldChannleID { get; set; }
        [DataMember()]
        public string OldChannelName { get; set; }
        [DataMember()]
        public int OldRoleID { get; set; }
        [DataMember()]
        public string OldRoleName { get; set; }
        [DataMember()]
        public int OldSubChannelID { get; set; }
        [DataMember()]
        public string OldSubChannelName { get; set; }
        [DataMember()]
        public int OldCarrierID { get; set; }
        [DataMember()]
        public string OldCarrierName { get; set; }
        [DataMember()]
        public int OldScheduleID { get; set; }
        [DataMember()]
        public string OldScheduleName { get; set; }
        /// <summary>
        /// The RA fields have no matching RA role name on the old side, while the new side adds
        /// NewRARoleName and NewRARoleLevel.
        /// </summary>
        [DataMember()]
        public int OldRAID { get; set; }
        [DataMember()]
        public string OldRAName { get; set; }
        [DataMember()]
        public string OldRACode { get; set; }
        [DataMember()]
        public int OldRAChannelID { get; set; }
        [DataMember()]
        public int OldRARoleID { get; set; }
        [DataMember()]
        public int OldLOBID { get; set; }
        [DataMember()]
        public string OldLOB { get; set; }
        [DataMember()]
        public int OldRAArrangementID { get; set; }

        [DataMember()]
        public int NewContractNameID { get; set; }
        [DataMember()]
        public string NewContractName { get; set; }
        [DataMember()]
        public int NewChannelID { get; set; }
        [DataMember()]
        public string NewChannelName { get; set; }
        [DataMember()]
        public int NewRoleID { get; set; }
        [DataMember()]
        public string NewRoleName { get; set; }
        [DataMember()]
        public int NewSubChannelID { get; set; }
        [DataMember()]
        public string NewSubChannelName { get; set; }
        [DataMember()]
        public int NewCarrierID { get; set; }
        [DataMember()]
        public string NewCarrierName { get; set; }
        [DataMember()]
        public int NewScheduleID { get; set; }
        [DataMember()]
        public string NewScheduleName { get; set; }
        [DataMember()]
        public int NewArrangementID { get; set; }
        [DataMember()]
        public string NewArrangementCode { get; set; }
        [DataMember()]
        public int NewRAArrangementID { get; set; }
        [DataMember()]
        public string NewRAArrangementCode { get; set; }
        [DataMember()]
        public int NewRAID { get; set; }
        [DataMember()]
        public string NewRAName { get; set; }
        [DataMember()]
        public string NewRACode { get; set; }
        [DataMember()]
        public int NewRAChannelID { get; set; }
        [DataMember()]
        public int NewRARoleID { get; set; }
        [DataMember()]
        public string NewRARoleName { get; set; }
        [DataMember()]
        public int NewLOBID { get; set; }
        [DataMember()]
        public string NewLOB { get; set; }

        /// <summary>
        /// HasLOB and HasSchedule are ints rather than bools, so they can hold values beyond 0 and
        /// 1.
        /// </summary>
        [DataMember()]
        public int HasLOB { get; set; }
        [DataMember()]
        public int HasSchedule { get; set; }
        [DataMember()]
        public string NewRARoleLevel { get; set; }

        /// <summary>
        /// Status and StatusMessage are free strings. Their allowed values are not defined in this
        /// class.
        /// </summary>
        [DataMember()]
        public string Status { get; set; }
        [DataMember()]
        public string StatusMessage { get; set; }
        [DataMember()]
        public bool IsEndArrangement { get; set; }
        [DataMember()]
        public int Level { get; set; }
        [DataMember()]
        public int HierarchyArrangementID { get; set; }
        [DataMember()]
        public string ActionType { get; set; }
        /// <summary>
        /// IsPreviewProcessed, IsApprovedToProcess, IsProcessCompleted, IsSync and IsTransferPolicy
        /// are ints. IsEndArrangement and IsAutoApprove are real bools, so the two kinds cannot be
        /// treated the same way.
        /// </summary>
        [DataMember()]
        public int IsPreviewProcessed { get; set; }
        [DataMember()]
        public int IsApprovedToProcess { get; set; }
        [DataMember()]
        public int PreviewID { get; set; }
        [DataMember()]
        public int IsProcessCompleted { get; set; }
        [DataMember()]
        public int IsSync { get; set; }
        /// <summary>
        /// These arrangement IDs are plain ints that default to 0 when unset, so 0 cannot be told
        /// apart from "not supplied".
        /// </summary>
        [DataMember()]
        public int TopLevelArrangementID { get; set; }
        [DataMember()]
        public int DownLevelArrangementID { get; set; }
        [DataMember()]
        public int InsertArrangementID { get; set; }
        [DataMember()]
        public int HierarchyChangeProcessID { get; set; }
        [DataMember()]
        public int OldArrangementID { get; set; }
        [DataMember()]
        public int OldAgentID { get; set; }
        [DataMember()]
        public int NewAgentID { get; set; }
        /// <summary>
        /// AsOfDate is a string, unlike FromDate and ToDate, so its format depends on whoever fills
        /// it.
        /// </summary>
        [DataMember()]
        public string AsOfDate { get; set; }
        [DataMember()]
        public int IsTransferPolicy { get; set; }
        [DataMember()]
        public bool IsAutoApprove { get; set; }
    }

    #region Hierarchy Preview Detail

    /// <summary>
    ///     Data contract class for PreviewDetailPayee
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example", Name = "HierarchyPreviewPayeeDetailMain")]
    public class HierarchyPreviewPayeeDetailMain : BaseEntity
    {
        /// <summary>
        /// Each payee row belongs to one preview detail via HierarchyPreviewDetailID. A detail can
        /// have many such rows.
        /// </summary>
        [DataMember()]
        public int PreviewPayeeDetailID { get; set; }
        [DataMember()]
        public int HierarchyPreviewDetailID { get; set; }
        [DataMember()]
        public int PayeeID { get; set; }
        [DataMember()]
        public string PayeeName { get; set; }
        [DataMember()]
        public string PayeeCode { get; set; }
        [DataMember()]
        public int ArrangementID { get; set; }
        /// <summary>
        /// The assignment and payee types are each stored as an ID plus a text name, and nothing
        /// here keeps the pair consistent.
        /// </summary>
        [DataMember()]
        public int AssignmentTypeID { get; set; }
        [DataMember()]
        public string AssignmentType { get; set; }
        [DataMember()]
        public int PayeeTypeID { get; set; }
        [DataMember()]
        public string PayeeType { get; set; }
        [DataMember()]
        public DateTime? StartDate { get; set; }
        [DataMember()]
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// IsOld lets old-side and new-side payee rows share one type. It is false unless set.
        /// </summary>
        [DataMember()]
        public bool IsOld { get; set; }
    }

    /// <summary>
    ///     Data contract class for PreviewDetailPeer
    /// </summary>
    [DataContract(Namespace = "http://www.contracts.example", Name = "HierarchyPreviewPeerDetailMain")]
    public class HierarchyPreviewPeerDetailMain : BaseEntity
    {
        /// <summary>
        /// Each peer row links one ArrangementID to a PeerArrangementID under a preview detail.
        /// </summary>
        [DataMember()]
        public int PreviewPeerDetailID { get; set; }
        [DataMember()]
        public int HierarchyPreviewDetailID { get; set; }
        [DataMember()]
        public int ArrangementID { get; set; }
        [DataMember()]
        public int PeerArrangementID { get; set; }
        [DataMember()]
        public string PeerArrangementCode { get; set; }

        /// <summary>
        /// The channel, role, carrier, schedule and template values are names only, with no IDs.
        /// </summary>
        [DataMember()]
        public string ChannelName { get; set; }
        [DataMember()]
        public string SubChannelName { get; set; }
        [DataMember()]
        public string RoleName { get; set; }
        [DataMember()]
        public string CarrierName { get; set; }
        [DataMember()]
        public string ScheduleName { get; set; }
        [DataMember()]
        public string ContractTemplateName { get; set; }
        [DataMember()]
        public DateTime? StartDate { get; set; }
        [DataMember()]
        public DateTime? EndDate { get; set; }
        [DataMember()]
        public int CommissionTypeID { get; set; }
        [DataMember()]
        public string CommissionType { get; set; }
        /// <summary>
        /// This nested agent is null unless assigned.
        /// </summary>
        [DataMember()]
        public AgentBase Agent { get; set; }
        [DataMember()]
        public bool IsOld { get; set; }
    }

    [DataContract(Namespace = "http://www.contracts.example", Name = "HierarchyPreviewSplitDetailMain")]
    public class HierarchyPreviewSplitDetailMain : BaseEntity
    {
        [DataMember()]
        public int PreviewSplitDetailID { get; set; }
        [DataMember()]
        public int HierarchyPreviewDetailID { get; set; }
        [DataMember()]
        public int ArrangementID { get; set; }
        /// <summary>
        /// A split row names a second agent arrangement by ID and code, with SplitAgentID as a
        /// separate field.
        /// </summary>
        [DataMember()]
        public int SplitAgentArrangementID { get; set; }
        [DataMember()]
        public string SplitAgentArrangementCode { get; set; }
        [DataMember()]
        public int SplitTypeID { get; set; }
        /// <summary>
        /// SplitPecentage is a double. This entity checks neither its range nor whether the splits
        /// for a detail add up to any total.
        /// </summary>
        [DataMember()]
        public double SplitPecentage { get; set; }
        [DataMember()]
        public DateTime? StartDate { get; set; }
        [DataMember()]
        public DateTime? EndDate { get; set; }
        [DataMember()]
        public int SplitAgentID { get; set; }
        [DataMember()]
        public int CommissionTypeID { get; set; }
        [DataMember()]
        public AgentBase Agent { get; set; }
        /// <summary>
        /// As in the payee and peer rows, IsOld marks the side of the transfer this split belongs
        /// to. It is false unless set.
        /// </summary>
        [DataMember()]
        public bool IsOld { get; set; }
    }

    #endregion
}
