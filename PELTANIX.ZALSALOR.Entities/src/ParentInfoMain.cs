/*
 * Data contract describing an entity's parent. The entity and the parent are each given by an ID
 * and a type ID, with two label/value string pairs and a company reference.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    #region Object Main Parent Info
    [DataContract(Name = "ParentInfoMain", Namespace = "http://schemas.example")]
    public class ParentInfoMain : BaseEntity
    {
        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        /// <summary>
        /// AllowHtml lets MVC model binding accept markup in these four label and value strings
        /// without request validation rejecting them. Values may therefore contain markup when they
        /// reach code that renders them.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string ParentLabel1 { get; set; }

        [DataMember]
        [AllowHtml]
        public string ParentLabel2 { get; set; }

        [DataMember]
        [AllowHtml]
        public string ParentValue1 { get; set; }

        [DataMember]
        [AllowHtml]
        public string ParentValue2 { get; set; }

        [DataMember]
        public int ParentEntityID { get; set; }

        [DataMember]
        public int ParentEntityTypeID { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }


    }
    #endregion
}
