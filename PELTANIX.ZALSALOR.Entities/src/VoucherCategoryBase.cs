/*
 * Base contract for a voucher category: its id, code, name and nested company. AllowHtml lets the
 * posted code and name contain markup, which must be encoded wherever it is shown.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.entities.example", Name = "VoucherCategoryBase")]
    public class VoucherCategoryBase : BaseEntity
    {
        [DataMember]
        public int VoucherCategoryID { get; set; }

        [DataMember]
        [AllowHtml]
        public string VoucherCategoryCode { get; set; }

        [DataMember]
        [AllowHtml]
        public string VoucherCategoryName { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
