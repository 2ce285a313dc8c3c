/*
 * Represents one background-check request for an agent: request type and status as both IDs and
 * text, request date, reference and duplicate-reference identifiers, a lapse count in days, and
 * nested additional-info and dynamic-field objects. The nested objects are serialized as part of
 * the request when set.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = DataContractNamespace.ZALSALOR)]
    public class BackGroundCheckRequestMain : BaseEntity
    {
        #region Constructor
        public BackGroundCheckRequestMain()
        {

        }
        #endregion Constructor

        [DataMember]
        public int BackGroundCheckRequestID { get; set; }

        [DataMember]
        public int AgentID { get; set; }

        [DataMember]
        public string AgentCode { get; set; }

        [DataMember]
        public string AgentName { get; set; }

        [DataMember]
        public int RequestTypeID { get; set; }

        /// <summary>
        /// Unlike the Key-mode lookups on ID fields elsewhere, this lookup sits on the text member
        /// and uses DisplayType.Value with a LookUpSourceKey instead of a CategoryName.
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "BackGround Request Type", SelectedValueMode = Common.Entities.DisplayType.Value)]
        public string RequestType { get; set; }

        [DataMember]
        public DateTime? RequestDate { get; set; }

        [DataMember]
        public int StatusID { get; set; }

        [DataMember]
        [LookUp(LookUpSourceKey = "GIS BKG STATUS", SelectedValueMode = Common.Entities.DisplayType.Value)]
        public string Status { get; set; }

        [DataMember]
        public string ReferenceID { get; set; }

        [DataMember]
        public string DupReferenceID { get; set; }

        [DataMember]
        public string ReqNumber { get; set; }

        /// <summary>
        /// IgnoreDups is a string, not a bool, so its accepted values are not fixed by this class.
        /// </summary>
        [DataMember]
        public string IgnoreDups { get; set; }

        [DataMember]
        public string CurrentStatus { get; set; }

        [DataMember]
        public int RequestLapseDays { get; set; }

        [DataMember]
        public BackGroundCheckAdditionalInfo BackGroundCheckAdditionalInformation { get; set; }

        [DataMember]
        public BackGroundCheckDynamicFields BackGroundCheckDynamicFields { get; set; }
    }
}
