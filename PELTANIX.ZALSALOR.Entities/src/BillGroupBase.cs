/*
 * Holds the members shared by bill-group contracts: number, name, customer bill group ID, a
 * display flag and the owning company.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// CustomerBillGroupMain and PolicyBillGroupMain derive from this, and the serializer writes
    /// these base members before theirs.
    /// </summary>
    [DataContract(Name = "BillGroupBase", Namespace = "http://www.contracts.example")]
    public class BillGroupBase : BaseEntity
    {
        [DataMember]
        public string BillGroupNumber { get; set; }

        [DataMember]
        [AllowHtml]
        public string BillGroupName { get; set; }

        [DataMember]
        public int CustomerBillGroupID { get; set; }

        [DataMember]
        public bool IsShowLessPayment { get; set; }

        [DataMember]
        public CompanyBase Company { get; set; }
    }
}
