/*
 * Serializable field office shapes built by inheritance. FieldOfficeBase carries the identity,
 * name, code and owning company. FieldOfficeMain extends it with office type, reporting links, a
 * nullable date window, owner names and extra-info objects. ManagerMain stands alone with a
 * manager and an effective window. Because FieldOfficeMain derives from FieldOfficeBase, every
 * base member is serialized with it, and the geography and team entities in this document embed
 * FieldOfficeBase directly.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example", Name = "FieldOfficeBase")]
    public class FieldOfficeBase : BaseEntity
    {
        [DataMember]
        public int FieldOfficeID { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string Location { get; set; }
        [DataMember]
        public string Code { get; set; }
        /// <summary>
        /// Nested company object, serialized as part of the office.
        /// </summary>
        [DataMember]
        public CompanyBase Company { get; set; }
    }

    [DataContract(Namespace = "http://www.vendor.example", Name = "FieldOfficeMain")]
    public class FieldOfficeMain: FieldOfficeBase
    {
        /// <summary>
        /// OfficeType (a name) and OfficeTypeID (a key) both carry LookUp metadata. The first gives
        /// a category name with ShowChildItems set to "1", the second gives a LookUpSourceKey, and
        /// both set SelectedValueMode to DisplayType.Name.
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Field Office Type", ShowChildItems = "1", SelectedValueMode = DisplayType.Name)]
        public string OfficeType { get; set; }
       
        [DataMember]
        [LookUp(LookUpSourceKey = "Office Type",SelectedValueMode = DisplayType.Name)]
        public int OfficeTypeID { get; set; }

        /// <summary>
        /// Reporting links come as name-and-ID pairs. The IDs are plain ints, so an unset link
        /// reads 0, not null.
        /// </summary>
        [DataMember]
        public string ReportingTo { get; set; }

        [DataMember]
        public int ReportingToID { get; set; }

        [DataMember]
        public string ReportingOffice { get; set; }

        [DataMember]
        public int ReportingOfficeID { get; set; }

        /// <summary>
        /// Both ends are nullable, so either end of the window can be absent.
        /// </summary>
        [DataMember]
        public DateTime? FromDate { get; set; }

        [DataMember]
        public DateTime? ToDate { get; set; }

        [DataMember]
        public FieldOfficeAdditionalInfo FieldOfficeAdditionalInformation { get; set; }

        /// <summary>
        /// GA & Carrier Informations
        /// </summary>
        [DataMember]
        public FieldOfficeAditionalFields FieldOfficeAditionalFieldsInfo { get; set; }

        /// <summary>
        /// The owner and type IDs are plain ints that default to 0 when unset.
        /// </summary>
        [DataMember]
        public int FieldOfficeForID { get; set; }

        [DataMember]
        public int FieldOfficeOwnerID { get; set; }

        [DataMember]
        public string FieldOfficeOwnerName { get; set; }
        
        [DataMember]
        public string ReportingOfficeOwnerName { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        [DataMember]
        public int AgentOfficeID { get; set; }
    }

    [DataContract(Namespace = "http://www.vendor.example", Name = "ManagerMain")]
    public class ManagerMain : BaseEntity
    {
        [DataMember]
        public int ManagerID { get; set; }

        [DataMember]
        public string ManagerName { get; set; }

        /// <summary>
        /// Effective dates are nullable, so a manager's window may lack either end.
        /// </summary>
        [DataMember]
        public DateTime? EffectiveFrom { get; set; }

        [DataMember]
        public DateTime? EffectiveTo { get; set; }
    }

}
