/*
 * Describes one document record for data-contract serialization: its category and subcategory,
 * file details, the entity it belongs to, signing keys, and carrier, channel, product and role
 * IDs. The constructor sets the category IDs to -1 and the FileNet push flag to false before any
 * property is assigned. Several pairs of properties share one lookup source, where one member
 * carries the ID and the other the displayed value. Every property declared here is a DataMember,
 * so all of them travel with the contract.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.ecssi.org")]
    public class DocumentMain : DocumentBase
    {
        /// <summary>
        /// Starts both category IDs at -1 instead of the int default 0 or null, so code reading
        /// them sees -1 until a value is assigned.
        /// </summary>
        public DocumentMain()
        {
            CategoryID = -1;
            SubCategoryID = -1;
            PushToFileNet = false;
        }

        [DataMember]
        [LookUp(LookUpSourceKey = "Document Category", ShowChildItems = "1", SelectedValueMode = DisplayType.ID)]
        public int CategoryID { get; set; }

        /// <summary>
        /// Nullable, unlike CategoryID, and marked for child-level display under the subcategory
        /// lookup key.
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "Document SubCategory", ShowChildItems = "1", SelectedValueMode = DisplayType.ID, TypeOfDisplay = DisplayLevel.Child)]
        public int? SubCategoryID { get; set; }

        [DataMember]
        public int TransactionID { get; set; }

        /// <summary>
        /// Uses the same lookup source as CategoryID, but with SelectedValueMode Value, so it holds
        /// the name that pairs with that ID.
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "Document Category", ShowChildItems = "1", SelectedValueMode = DisplayType.Value)]
        public string CategoryName { get; set; }

        /// <summary>
        /// Pairs with SubCategoryID the same way that CategoryName pairs with CategoryID.
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "Document SubCategory", ShowChildItems = "1", SelectedValueMode = DisplayType.Value, TypeOfDisplay = DisplayLevel.Child)]
        public string SubCategoryName { get; set; }

        [DataMember]
        public string Comments { get; set; }

        /// <summary>
        /// AllowHtml lets MVC model binding accept markup in this value instead of having request
        /// validation reject it.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string DocumentCode { get; set; }

        /// <summary>
        /// Nullable, whereas FromDate below is kept as a plain string.
        /// </summary>
        [DataMember]
        public DateTime? CreationDate { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public bool IsExternal { get; set; }
        [DataMember]
        public bool InGoodOrder { get; set; }
        [DataMember]
        public string UniqueFileName { get; set; }
        [DataMember]
        public string FilePath { get; set; }

        [DataMember]
        public string ParentLabel1 { get; set; }
        [DataMember]
        public string ParentLabel2 { get; set; }
        [DataMember]
        public string ParentControl1 { get; set; }
        [DataMember]
        public string ParentControl2 { get; set; }
        [DataMember]
        public string EntityData { get; set; }
        /// <summary>
        /// Nullable int, while DocumentUniqueID below is a plain int that defaults to 0.
        /// </summary>
        [DataMember]
        public int? UniqueID { get; set; }
        [DataMember]
        public int DocumentUniqueID { get; set; }

        [DataMember]
        public string AgentCode { get; set; }
        [DataMember]
        public string Signature { get; set; }
        [DataMember]
        public string PublicKey { get; set; }
        [DataMember]
        public string PrivateKey { get; set; }
        /// <summary>
        /// Held as a string rather than a bool, as is CanSendElectronically.
        /// </summary>
        [DataMember]
        public string IsPackage { get; set; }

        [DataMember]
        public string DocumentTypeNotes { get; set; }
        [DataMember]
        public string DocumentType { get; set; }
        [DataMember]
        public string FromDate { get; set; }
        [DataMember]
        public string CanSendElectronically { get; set; }
        [DataMember]
        public string MailMergeTemplateID { get; set; }
        [DataMember]
        public string WhereQuery { get; set; }
        [DataMember]
        public string EntityName { get; set; }

        [DataMember]
        public string Carrier { get; set; }
        [DataMember]
        public int CarrierID { get; set; }
        [DataMember]
        public int ChannelID { get; set; }
        [DataMember]
        public int SubChannelID { get; set; }
        [DataMember]
        public int ProductTypelID { get; set; }
        [DataMember]
        public int ProductID { get; set; }
        [DataMember]
        public int RoleID { get; set; }
        [DataMember]
        public int DocumentTypeID { get; set; }

        [DataMember]
        public string ArrangementCode { get; set; }

        /// <summary>
        /// The constructor sets this to false, which is the same as the bool default.
        /// </summary>
        [DataMember]
        public bool PushToFileNet { get; set; }
        /// <summary>
        /// Looked up from the FileNet_FormID source with SelectedValueMode Value, so the string
        /// holds the value and not an ID.
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "FileNet_FormID", SelectedValueMode = DisplayType.Value)]
        public string FormID { get; set; }
        [DataMember]
        public string State { get; set; }
        [DataMember]
        public string DocumentFormat { get; set; }

        /// <summary>
        /// Uses the same value-mode lookup as FormID, but reads from the FileNet_WSImage source.
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "FileNet_WSImage", SelectedValueMode = DisplayType.Value)]
        public string ServiceImage { get; set; }

        [DataMember]
        public string EntityCode { get; set; }

    }
}
