/*
 * Carries one product item attached to a policy as a data contract derived from PolicyBase. It
 * holds the item's identity and display names, date range, type, line of authority, status,
 * base-coverage flag and deductible, two extension objects and a list of UDField parameters. Three
 * text members accept HTML from MVC model binding.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PolicyProductItemMain", Namespace = Utility.Namespace)]
    public class PolicyProductItemMain : PolicyBase
    {
        [DataMember]
        public Int32 PolicyProductItemID { get; set; }

        /// <summary>
        /// AllowHtml turns off ASP.NET request validation for this property during MVC model
        /// binding, so markup in the posted value is accepted rather than rejected.
        /// </summary>
        [DataMember]
        [System.Web.Mvc.AllowHtml]
        public String PolicyProductItemName { get; set; }

        [DataMember]
        public Int32 ProductItemID { get; set; }

        [DataMember]
        [System.Web.Mvc.AllowHtml]
        public String ProductItem { get; set; }

        [DataMember]
        [System.Web.Mvc.AllowHtml]
        public String ProductItemCode { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        [DataMember]
        public Int32 TypeID { get; set; }

        [DataMember]
        public String TypeName { get; set; }

        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public String LineOfAuthority { get; set; }

        [DataMember]
        public Int32 LineOfAuthorityID { get; set; }


        [DataMember]
        public String LOALiteralIDs { get; set; }

        [DataMember]
        public String LOALiteral { get; set; }

        [DataMember]
        public bool IsDefaultBaseCoverage { get; set; }

        /// <summary>
        /// PartBDeductible is a non-nullable decimal, so it reads 0 when not supplied.
        /// </summary>
        [DataMember]
        public decimal PartBDeductible { get; set; }

        [DataMember]
        public String Status { get; set; }

        [DataMember]
        public Int32 StatusID { get; set; }

        [DataMember]
        public DateTime? StatusDate { get; set; }

        [DataMember]
        public String ProductCode { get; set; }

        [DataMember]
        public PolicyProductItemAdditionalInfo PolicyProductItemAdditionalInformation { get; set; }

        [DataMember]
        public EnrollmentProductItemAdditionalInfo EnrollmentProductItemAdditionalInformation { get; set; }

        /// <summary>
        /// The list has no initializer, so it is null until assigned or deserialized with content.
        /// </summary>
        [DataMember]
        public List<UDField> PolicyProductItemParameters { get; set; }
    }
}
