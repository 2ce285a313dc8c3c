/*
 * Defines three data contracts: an invoice entity, a BaseEntity wrapper listing invoices, and a
 * bill count entity. Each entity is an empty subclass of its Main type that only fixes the
 * contract name.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "CustomerInvoice", Namespace = "http://www.calvidex.org")]
    public class CustomerInvoice : CustomerInvoiceMain
    {
    }

    [DataContract(Name = "CustomerInvoices", Namespace = "http://www.calvidex.org")]
    public class CustomerInvoices : BaseEntity
    {
        /// <summary>
        /// The list is null until assigned, because no initializer creates it.
        /// </summary>
        [DataMember]
        public List<CustomerInvoice> CustomerInvoiceList { get; set; }
    }

    [DataContract(Name = "CustomerBillCount", Namespace = "http://www.calvidex.org")]
    public class CustomerBillCount : CustomerBillCountMain
    {
    }
}
