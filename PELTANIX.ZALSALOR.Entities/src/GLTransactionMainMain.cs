/*
 * Serializable GL transaction shapes. GLTransactionMainMain is a header with the account master,
 * its name, a nullable date window, comments and a type. GLTransactionDetailMain is one line with
 * a transaction type and int DBAccount and CBAccount values.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.vendor.example", Name = "GLTransactionMainMain")]
    public class GLTransactionMainMain : BaseEntity
    {
        [DataMember]
        public int GLTransactionMainID { get; set; }

        [DataMember]
        public int GLAccountMasterID { get; set; }

        [DataMember]
        public string GLAccountName { get; set; }

        [DataMember]
        public DateTime? StartDate { get; set; }

        [DataMember]
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// AllowHtml from System.Web.Mvc turns off request validation for this property during MVC
        /// model binding, so HTML markup in Comments is not rejected there.
        /// </summary>
        [DataMember]
        [AllowHtml]
        public string Comments { get; set; }

        [DataMember]
        public int TypeID { get; set; }
    }

    [DataContract(Namespace = "http://www.vendor.example", Name = "GLTransactionDetailMain")]
    public class GLTransactionDetailMain : BaseEntity
    {
        [DataMember]
        public int GLTransactionDetailID { get; set; }

        [DataMember]
        public int TransactionTypeID { get; set; }

        [DataMember]
        public string TransactionType { get; set; }

        [DataMember]
        public string TransactionDesc { get; set; }

        /// <summary>
        /// Account references are plain ints, so an unset one reads 0.
        /// </summary>
        [DataMember]
        public int DBAccount { get; set; }

        [DataMember]
        public int CBAccount { get; set; }
    }
}
