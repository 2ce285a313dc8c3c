using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.ComponentModel.DataAnnotations;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// This class is marked both Serializable and DataContract with an explicit Name. With the Name
    /// fixed, renaming the class does not change the wire contract. The string IDs and names, such
    /// as RoleIds and States, are carried as text and are not parsed in this class.
    /// </summary>
    [Custom("CommissionRateEntityMain", "CommissionRateEntityMain")]
    [Serializable]       
    [DataContract(Namespace = "http://www.ecssi.org", Name = "CommissionRateEntityMain")]
    
    /// <summary>
    /// Details of the Commission Rate Details in the Main Table
    /// </summary>
    public class CommissionRateEntityMain : BaseEntity
    {
        /// <summary>
        /// Get or Set ContractTemplateId
        /// </summary>
        [DataMember]
        public Int32 ContractTemplateId { get; set; }

        /// <summary>
        /// Get or Set TemplateName
        /// </summary>
        [DataMember]
        public string TemplateName { get; set; }

        /// <summary>
        /// Get or Set TemplateCode
        /// </summary>
        [DataMember]
        public string TemplateCode { get; set; }

        /// <summary>
        /// Get or Set StartDate
        /// </summary>
        [DataMember]
        public Nullable<DateTime> StartDate { get; set; }

        /// <summary>
        /// Get or Set EndDate
        /// </summary>
        [DataMember]
        public Nullable<DateTime> EndDate { get; set; }

        /// <summary>
        /// Get or Set CarrierId
        /// </summary>
        [DataMember]
        public Int32 CarrierId { get; set; }

        /// <summary>
        /// Get or Set CarrierName
        /// </summary>
        [DataMember]
        public string CarrierName { get; set; }

        /// <summary>
        /// Get or Set CTRoleId
        /// </summary>
        [DataMember]
        public Int32 CTRoleId { get; set; }
        
         /// <summary>
        /// Get or Set RoleIds
        /// </summary>
        [DataMember]
        public string RoleIds { get; set; }
        
         /// <summary>
        /// Get or Set Roles
        /// </summary>
        [DataMember]
        public string Roles { get; set; }

        /// <summary>
        /// Get or Set CTState
        /// </summary>
        [DataMember]
        public Int32 CTState { get; set; }

        /// <summary>
        /// Get or Set MSState
        /// </summary>
        [DataMember]
        public string MSState { get; set; }

        /// <summary>
        /// Get or Set States
        /// </summary>
        [DataMember]
        public string States { get; set; }

        /// <summary>
        /// Get or Set ProductTypeId
        /// </summary>
        [DataMember]
        public Int32 ProductTypeId { get; set; }

        /// <summary>
        /// Get or Set ProductType
        /// </summary>
        [DataMember]
        public string ProductType { get; set; }
        
         /// <summary>
        /// Get or Set ProductId
        /// </summary>
        [DataMember]
        public Int32 ProductId { get; set; }
        
         /// <summary>
        /// Get or Set ProductName
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }
        
         /// <summary>
        /// Get or Set XID
        /// </summary>
        [DataMember]
        public Int32 XID { get; set; }

        /// <summary>
        /// Get or Set RangeX
        /// </summary>
        [DataMember]
        public string RangeX { get; set; }
        
         /// <summary>
        /// Get or Set YID
        /// </summary>
        [DataMember]
        public Int32 YID { get; set; }

        /// <summary>
        /// Get or Set RangeY
        /// </summary>
        [DataMember]
        public string RangeY { get; set; }
        
         /// <summary>
        /// Get or Set ZID
        /// </summary>
        [DataMember]
        public Int32 ZID { get; set; }
        
         /// <summary>
        /// Get or Set RangeZ
        /// </summary>
        [DataMember]
        public string RangeZ { get; set; }

        /// <summary>
        /// Get or Set RangeAlphaId
        /// </summary>
        [DataMember]
        public Int32 RangeAlphaId { get; set; }

        /// <summary>
        /// Get or Set RangeAlpha
        /// </summary>
        [DataMember]
        public string RangeAlpha { get; set; }

        /// <summary>
        /// Get or Set LOBID
        /// </summary>
        [DataMember]
        public Int32 LOBID { get; set; }

        /// <summary>
        /// Get or Set LOB
        /// </summary>
        [DataMember]
        public string LOB { get; set; }
        
        /// <summary>
        /// Get or Set PercentageOrFlat
        /// </summary>
        [DataMember]
        public string PercentageOrFlat { get; set; }

        /// <summary>
        /// Get or Set FlatOrTeired
        /// </summary>
        [DataMember]
        public string FLATORTIERED { get; set; }

        /// <summary>
        /// Get or Set ApplyToID
        /// </summary>
        [DataMember]
        public Int32 APPLYTOID { get; set; }

        /// <summary>
        /// Get or Set ApplyTo
        /// </summary>
        [DataMember]
        public string APPLYTO { get; set; }

        /// <summary>
        /// Get or Set Priority
        /// </summary>
        [DataMember]
        public Int32 Priority { get; set; }
    }
}
