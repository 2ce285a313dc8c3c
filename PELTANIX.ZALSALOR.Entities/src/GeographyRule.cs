/*
 * Empty geography rule subclass; it is the item type of FieldOfficeGeography's rule list.
 */
using System.Web.Mvc;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using PELTANIX.ZALSALOR.Custom.Entities;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "GeographyRule", Namespace = "http://www.calvidex.org")]
    public class GeographyRule : GeographyRuleMain
    {
    }
}
