/*
 * Pairs a navigation page name with a target URL in one serializable entity; NavigationPage
 * carries LookUp metadata naming the "Transaction Navigation Pages" source with display-value
 * mode.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "DisplayPageMain", Namespace = "http://contracts.example")]
    [CustomAttribute("DisplayPageMain", "DisplayPageMain")]
    public class DisplayPageMain : BaseEntity
    {

        [DataMember]
        [LookUp(LookUpSourceKey = "Transaction Navigation Pages", SelectedValueMode = DisplayType.DisplayValue, ShowChildItems = "1")]
        public string NavigationPage { get; set; }

        [DataMember]
        public string TargetURL { get; set; }

    }
}
