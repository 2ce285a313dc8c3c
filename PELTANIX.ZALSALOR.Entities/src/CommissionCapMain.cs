using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.ComponentModel.DataAnnotations;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// EventTypeID is picked from the "Commission Event Types" lookup and is stored as an ID, while
    /// EventType holds its display text.
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    /// <summary>
    /// Details of the CommissionCap Details in the Main Table
    /// </summary>    
    public class CommissionCapBase : BaseEntity
    {
        /// <summary>
        /// Cap Limit ID
        /// </summary>
        [DataMember]
        public Int32 CapLimitID { get; set; }

        /// <summary>
        /// Event Type ID
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Commission Event Types", ShowChildItems = "0", SelectedValueMode = DisplayType.ID)]
        public Int32 EventTypeID { get; set; }

        /// <summary>
        /// Event Type
        /// </summary>
        [DataMember]
        public string EventType { get; set; }

        /// <summary>
        /// Company Details
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }       
    }

    /// <summary>
    /// EventIDs and Events are delimited strings, not lists. CapResetFrequencyID comes from the
    /// "CAP Reset Frequency" lookup. StartDate and EndDate may be null, and nothing here orders
    /// them.
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org",Name="CommissionCapMain")]    
    public class CommissionCapMain:CommissionCapBase
    {
        /// <summary>
        /// List of Event IDs
        /// </summary>
        [DataMember]
        public string EventIDs { get; set; }

        /// <summary>
        /// List of Events
        /// </summary>
        [DataMember]
        public string Events { get; set; }

        /// <summary>
        /// Cap Type
        /// </summary>
        [DataMember]
        public string CapType { get; set; }

        /// <summary>
        /// CapReset Frequency ID
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "CAP Reset Frequency", ShowChildItems = "0", SelectedValueMode = DisplayType.ID)]
        public Int32 CapResetFrequencyID { get; set; }

        /// <summary>
        /// CapReset Frequency
        /// </summary>
        [DataMember]
        public string CapResetFrequency { get; set; }

        /// <summary>
        /// Get or Set the StartDate
        /// </summary>
        [DataMember]
        public Nullable<DateTime> StartDate { get; set; }

        /// <summary>
        /// Get or Set the EndDate
        /// </summary>
        [DataMember]
        public Nullable<DateTime> EndDate { get; set; }

        /// <summary>
        /// Define Cap Details Information
        /// </summary>
        [DataMember]
        public DefineCapDetails DefineCapDetailsInformation { get; set; }

    }

}
