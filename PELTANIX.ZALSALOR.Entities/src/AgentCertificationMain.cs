using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.ComponentModel.DataAnnotations;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Every type here uses the same data contract namespace, and service and portal must agree on
    /// it to exchange these objects. Renaming a property or changing the namespace changes the wire
    /// contract, so the two sides stop matching. Nullable dates and hours come across as null when
    /// they are not set, while Int32 IDs fall back to zero, so zero is what an unset ID looks like.
    /// </summary>
    [DataContract(Namespace = "http://www.ecssi.org")]
    /// <summary>
    /// Details of the Agent Certification Details in the Main Table
    /// </summary>
    public class AgentCertificationMain : BaseEntity
    {
        /// <summary>
        /// Get or Set the AgentCertID
        /// </summary>
        [DataMember]
        public Int32 AgentCertID { get; set; }

        /// <summary>
        /// Get or Set the FromDate
        /// </summary>
        [DataMember]
        public Nullable<DateTime> FromDate { get; set; }

        /// <summary>
        /// Get or Set the ToDate
        /// </summary>
        [DataMember]
        public Nullable<DateTime> ToDate { get; set; }

        /// <summary>
        /// Get or Set the State
        /// </summary>
        [DataMember]
        public string State { get; set; }

        /// <summary>
        /// Get or Set the VendorID
        /// </summary>
        [DataMember]
        public Int32 VendorID { get; set; }

        /// <summary>
        /// Get or Set the CourseCategoryID
        /// </summary>
        [DataMember]
        public Int32 CourseCategoryID { get; set; }

        /// <summary>
        /// Get or Set the CourseName
        /// </summary>
        [DataMember]
        public string CourseName { get; set; }

        /// <summary>
        /// Get or Set the CourseCode
        /// </summary>
        [DataMember]
        public string CourseCode { get; set; }

        /// <summary>
        /// Get or Set the MediumID
        /// </summary>
        [DataMember]
        public Int32 MediumID { get; set; }

        /// <summary>
        /// Get or Set the CreditedHours
        /// </summary>
        [DataMember]
        public Nullable<Int32> CreditedHours { get; set; }

        /// <summary>
        /// Get or Set the CompletedDate
        /// </summary>
        [DataMember]
        public Nullable<DateTime> CompletedDate { get; set; }


        /// <summary>
        /// Get or Set the Training Type ID
        /// </summary>
        [DataMember]
        public Int32 TrainingTypeID { get; set; }

        /// <summary>
        /// Get or set the Carrier ID
        /// </summary>
        [DataMember]
        public Int32 CarrierID { get; set; }
        
        /// <summary>
        /// Get or set the other Carrier name
        /// </summary>
        [DataMember]
        public string OtherCarrierName { get; set; }

        /// <summary>
        /// Unlike the members around it this one has no summary. It carries the agent the
        /// certification belongs to, and it is serialized as part of the graph.
        /// </summary>
        [DataMember]
        public AgentBase Agent { get; set; }

        /// <summary>
        /// This is the general additional information block. The PP and OB blocks further down are
        /// separate members, and each one is serialized on its own.
        /// </summary>
        [DataMember]
        public CertificationsAdditionalInfo CertificationAdditionalInformation { get; set; }

        /// <summary>
        /// This is free text that goes across the wire as it is.
        /// </summary>
        [DataMember]
        public string Comments { get; set; }

        /// <summary>
        /// Get or set the Carrier
        /// </summary>
        [DataMember]
        public string Carrier { get; set; }

        /// <summary>
        /// Get or Set the Product TypeID
        /// </summary>
        [DataMember]
        public string ProductTypeID { get; set; }
        
        /// <summary>
        /// Get or Set the Product Type Name
        /// </summary>
        [DataMember]
        public string ProductTypeName { get; set; }

        /// <summary>
        /// Get or Set Product ID
        /// </summary>
        [DataMember]
        public Int32 ProductID { get; set; }
        
        /// <summary>
        /// Get or Set the Product Name
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }

        /// <summary>
        /// Get or Set Certification Type ID
        /// </summary>
        [DataMember]
        public Int32 CertificationTypeID { get; set; }
        
        /// <summary>
        /// Get or Set the Certification Type
        /// </summary>
        [DataMember]
        public string CertificationType { get; set; }

        /// <summary>
        /// Get or Set the Plan Year
        /// </summary>
        [DataMember]
        public Nullable<Int32> PlanYear { get; set; }

        /// <summary>
        /// Get or Set the Training Status ID
        /// </summary>
        [DataMember]
        public Int32 StatusID { get; set; }
        
        /// <summary>
        /// Get or Set the Certification Status
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Get or Set the Status Date
        /// </summary>
        [DataMember]
        public Nullable<DateTime> StatusDate { get; set; }

        //Status Reason ID
        [DataMember]
        public Int32 StatusReasonID { get; set; }

        /// <summary>
        /// This is the text that goes with StatusReasonID. Nothing in this class keeps the two in
        /// step.
        /// </summary>
        [DataMember]
        public string StatusReason { get; set; }        

        /// <summary>
        /// This is null when no reason date has been recorded.
        /// </summary>
        [DataMember]
        public Nullable<DateTime> StatusReasonDate { get; set; }


        /// <summary>
        /// Get or set the Ongoing Carrier Additional Information
        /// </summary>
        [DataMember]
        public PPCertificationAdditionalInfo PPCertificationAdditionalInformation { get; set; }

        /// <summary>
        /// Get or set the Onboard Carrier Additional Information
        /// </summary>
        [DataMember]
        public OBCertificationAdditionalInfo OBCertificationAdditionalInformation { get; set; }

    }
}
