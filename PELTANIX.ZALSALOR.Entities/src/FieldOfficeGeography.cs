/*
 * Field office geography entity carrying a serialized list of GeographyRule items, defined in this
 * namespace; the list is null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "FieldOfficeGeography", Namespace = "http://www.calvidex.org")]
    public class FieldOfficeGeography : FieldOfficeGeographyMain
    {
        [DataMember]
        public List<GeographyRule> GeographyRuleList { get; set; }
    }
}
