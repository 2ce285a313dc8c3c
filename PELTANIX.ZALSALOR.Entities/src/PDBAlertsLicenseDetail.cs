/*
 * Empty PDBAlertsLicenseDetail subclass with a fixed contract name and the Custom attribute; it is
 * the item type listed by PDBAlertsLicenseDetails.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Web.Mvc;
using PELTANIX.ZALSALOR.Custom.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "PDBAlertsLicenseDetail", Namespace = "http://www.calvidex.org")]
    [Custom("PDB Alerts License Detail", "PDB Alerts License Detail")]
    public class PDBAlertsLicenseDetail : PDBAlertsLicenseDetailMain
    {
    }
}
