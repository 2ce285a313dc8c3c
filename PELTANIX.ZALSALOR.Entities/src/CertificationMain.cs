/*
 * Defines the certification contracts. The base holds certification, entity and type IDs plus
 * nested agent and company objects; the main form adds carrier, state, product, status, line of
 * business, dates, and course and education details. Six int members carry a LookUp attribute
 * naming either a source key or a category. CarrierID, ProductTypeID, ProductID, StatusID and
 * LOBID each also have a string member of related name, and nothing here keeps the two in
 * agreement.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.dataobjects.example")]
    public class CertificationBase : BaseEntity
    {       
        #region Public Properties
        [DataMember]
        public int CertificationID { get; set; }


        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        [LookUp(LookUpSourceKey = "EntityType", SelectedValueMode = default(DisplayType))]
        public int EntityTypeID { get; set; }

        [DataMember]
        public int TypeID { get; set; }

        [DataMember]
        public AgentBase Agent { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    
        #endregion Public Properties

        #region Constructor
        /// <summary>
        /// Creates empty Company and Agent objects, so code that builds a certification in memory
        /// can set their members without a null check. DataContractSerializer does not run this
        /// constructor when it deserializes, so after a read both are null if the payload lacks
        /// them.
        /// </summary>
        public CertificationBase()
        {
            Company = new CompanyBase();
            Agent = new AgentBase();
        }
        #endregion 
    }

    [DataContract(Namespace = "http://www.dataobjects.example")]
    public class CertificationMain : CertificationBase
    {
        [DataMember]
        [LookUp(LookUpSourceKey = "Carrier Name", SelectedValueMode = default(DisplayType))]
        public int CarrierID { get; set; }

        [DataMember]
        [AllowHtml]
        public string Carrier { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Product Type", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public int ProductTypeID { get; set; }

        [DataMember]
        public string ProductType { get; set; }
        
        [DataMember]
        [LookUp(LookUpSourceKey = "Product Name", SelectedValueMode = default(DisplayType))]
        public int ProductID { get; set; }

        [DataMember]
        [AllowHtml]
        public string ProductName { get; set; }

        [DataMember]
        public DateTime? EffectiveFromDate { get; set; }

        [DataMember]
        public DateTime? EffectiveToDate { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Certification Status", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public int StatusID { get; set; }
        
        [DataMember]
        public string Status { get; set; }

        [DataMember]
        [LookUp(CategoryName = "Line of Business", ShowChildItems = "0", SelectedValueMode = default(DisplayType))]
        public int LOBID { get; set; }

        [DataMember]
        public DateTime? StatusDate { get; set; }

        /// <summary>
        /// An int, not a bool, and the class puts no limit on its values.
        /// </summary>
        [DataMember]
        public int ApplyDownTheHierarchy { get; set; }
        
        [DataMember]
        [AllowHtml]
        public string CourseTitle { get; set; }

        [DataMember]
        public int CEUHours { get; set; }
        
        [DataMember]
        [AllowHtml]
        public string Provider { get; set; }

        [DataMember]
        public int RaCertificationId { get; set; }

        [DataMember]
        public string LOB { get; set; }

        [DataMember]
        public CertificationsAdditionalInfo CertificationAdditionalInformation { get; set; }
                
        /// <summary>
        /// Certification numbers here are ints, so they cannot hold leading zeros or non-digit
        /// characters.
        /// </summary>
        [DataMember]
        public int TrainerCertificationNumber { get; set; }
        
        [DataMember]
        public string EducationType { get; set; }

        [DataMember]
        public int EducationHours { get; set; }
        
        [DataMember]
        public int ProviderCertificationNumber { get; set; }

        [DataMember]
        public int CertificationAndTrainingID { get; set; }
    }
}
