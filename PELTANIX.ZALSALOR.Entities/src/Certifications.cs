/*
 * Defines the certification type, which keeps numeric IDs marked with LookUp attributes beside
 * their text values, plus a list wrapper and an agent certification type that adds documents. The
 * MVC AllowHtml marks sit alongside the data contract marks, so the same class takes part in both
 * model binding and serialization.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://schemas.example")]
    public class Certification : CertificationBase
    {
        // Display fields

        [LookUp(LookUpSourceKey = "Carrier Name", SelectedValueMode = DisplayType.KeyOnly)]
        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// AllowHtml lets ASP.NET MVC model binding accept HTML markup in this value without
        /// request validation rejecting it; ProductName, CourseTitle and Provider carry the same
        /// mark.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string Carrier { get; set; }

        [DataMember]
        public string State{get;set;}

        /// <summary>
        /// The ID properties are plain ints, so an unset ID reads as 0 rather than null; its text
        /// counterpart, ProductType here, is a separate member, and nothing in this class keeps the
        /// two in step.
        /// </summary>
        [LookUp(CategoryName = "Product Type", ShowChildItems = "0", SelectedValueMode = DisplayType.KeyOnly)]
        [DataMember]
        public int ProductTypeID { get; set; }

        [DataMember]
        public string ProductType { get; set; }
                
        [LookUp(LookUpSourceKey = "Product Name", SelectedValueMode = DisplayType.KeyOnly)]
        [DataMember]
        public int ProductID { get; set; }

        [DataMember]        
        [AllowHtml]
        public string ProductName { get; set; }
        
        /// <summary>
        /// Both effective dates are nullable, so a missing date is null rather than
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? EffectiveFromDate { get; set; }

        [DataMember]
        public DateTime? EffectiveToDate { get; set; }

        [LookUp(CategoryName = "Certification Status", ShowChildItems = "0", SelectedValueMode = DisplayType.KeyOnly)]
        [DataMember]
        public int StatusID { get; set; }

        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// The lookup category for LOBID is Line of Business; its text value is held separately in
        /// LOB.
        /// </summary>
        [LookUp(CategoryName = "Line of Business", ShowChildItems = "0", SelectedValueMode = DisplayType.KeyOnly)]
        [DataMember]
        public int LOBID { get; set; }

        [DataMember]
        public DateTime? StatusDate { get; set; }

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
        public string LOB  { get; set; }

        [DataMember]
        public CertificationsAdditionalInfo CertificationAdditionalInformation { get; set; }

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

        /// <summary>
        /// Documents is a nested object serialized with the certification and null until set;
        /// AgentCertification carries its own Documents member the same way.
        /// </summary>
        [DataMember]
        public Documents Documents { get; set; }
    }

    [DataContract(Namespace = "http://schemas.example")]
    public class Certifications : BaseEntity
    {
        [DataMember]
        public List<Certification> CertificationList { get; set; }
    }

    [DataContract(Namespace = "http://schemas.example")]
    public class AgentCertification : AgentCertificationMain
    {
        [DataMember]
        public Documents Documents { get; set; }
    }
}
