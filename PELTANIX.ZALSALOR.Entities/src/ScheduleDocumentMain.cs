using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// The int filter IDs default to zero when not sent. FileName and FileUniqueName allow HTML, so
    /// encode them before display.
    /// </summary>
    [DataContract(Name = "ScheduleDocumentMain", Namespace = "http://www.contracts.example")]
    public class ScheduleDocumentMain : ScheduleDocumentBase
    {
        /// <summary>
        /// Get or Set RoleID
        /// </summary>
        [DataMember]
        public int RoleID { get; set; }
        /// <summary>
        /// Get or Set DocType
        /// </summary>
        [DataMember]
        public int DocTypeID { get; set; }

        /// <summary>
        /// Get or Set Document Id
        /// </summary>
        [DataMember]
        public int DocumentID { get; set; }
        /// <summary>
        /// Get or Set DocumentCode
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string DocumentCode { get; set; }

        /// <summary>
        /// Get or Set PhysicalPath
        /// </summary>
        [DataMember]
        public string PhysicalPath { get; set; }

        /// <summary>
        /// Get or Set FileName
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string FileName { get; set; }

        /// <summary>
        /// Get or Set FileUniqueName
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string FileUniqueName { get; set; }


        /// <summary>
        /// Get or Set ChannelID
        /// </summary>
        [DataMember]
        public int ChannelID { get; set; }

        /// <summary>
        /// Get or Set SubChannelID
        /// </summary>
        [DataMember]
        public int SubChannelID { get; set; }

        /// <summary>
        /// Get or Set CarrierID
        /// </summary>
        [DataMember]
        public int CarrierID { get; set; }

        /// <summary>
        /// Get or Set ProductID
        /// </summary>
        [DataMember]
        public int ProductID { get; set; }

        /// <summary>
        /// Get or Set ProductTypeID
        /// </summary>
        [DataMember]
        public int ProductTypeID { get; set; }

        /// <summary>
        /// Set or Get ScheduleDocumentAdditionalInformation
        /// </summary>
        [DataMember]
        public ScheduleDocumentAdditionalInfo ScheduleDocumentAdditionalInformation { get; set; }
    }
}
