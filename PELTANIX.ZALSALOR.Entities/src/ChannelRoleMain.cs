using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;


namespace PELTANIX.ZALSALOR.Entities
{                
    /// <summary>
    /// AllowHtml on RoleName lets markup through MVC binding, so views have to encode this value.
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    /// <summary>
    /// Details of the ChannelRole Details in the Main Table
    /// </summary>
    public class ChannelRoleBase : BaseEntity
    {

        /// <summary>
        /// Role ID
        /// </summary>
        [DataMember]
        public Int32 RoleID { get; set; }

        /// <summary>
        /// Role Name
        /// </summary>
        [DataMember]
        [System.Web.Mvc.AllowHtml]
        public string RoleName { get; set; }

        /// <summary>
        /// Company Details
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }

        /// <summary>
        /// Channel Details
        /// </summary>
        [DataMember]
        public ChannelBase Channel { get; set; }
    }

    /// <summary>
    /// RoleTypeID gets its values from the "Role Type" lookup category and is stored as an ID. ISW2
    /// is an Int32 flag, not a Boolean.
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class ChannelRoleMain : ChannelRoleBase
    {
        /// <summary>
        /// Get or Set RoleTypeID
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Role Type", ShowChildItems = "0", SelectedValueMode = DisplayType.ID)]
        public Int32 RoleTypeID { get; set; }

        /// <summary>
        /// Get or Set IsReportingOnly
        /// </summary>
        [DataMember]
        public Boolean IsReportingOnly { get; set; }

        /// <summary>
        /// Role Level
        /// </summary>
        [DataMember]
        public string RoleLevel { get; set; }

        /// <summary>
        /// Role IsW2
        /// </summary>
        [DataMember]
        public Int32 ISW2 { get; set; }

        /// <summary>
        /// Role Type
        /// </summary>
        [DataMember]
        public string RoleType { get; set; }

        /// <summary>
        /// Licensing Not Required
        /// </summary>
        [DataMember]
        public string LicensingNotRequired { get; set; }

        /// <summary>
        /// Get or Set IsAppointmentNotRequired
        /// </summary>
        [DataMember]
        public Boolean IsAppointmentNotRequired { get; set; }

        /// <summary>
        /// Get or Set IsCertificationNotRequired
        /// </summary>
        [DataMember]
        public Boolean IsCertificationNotRequired { get; set; }

        /// <summary>
        /// Role Additional Information
        /// </summary>
        [DataMember]
        public RoleAdditionalInfo ChannelRoleAdditionalInformation { get; set; }

        /// <summary>
        /// Paid or NonPaid ID
        /// </summary>
        [DataMember]
        public Int32 PaidorNonPaidID { get; set; }
    }
}
