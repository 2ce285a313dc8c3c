/*
 * Data contract holding the help title and help text for one page, keyed by PageID. All three
 * members are serialized through DataMember.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    #region Object Page Help Base
    [DataContract(Name = "PageHelpBase", Namespace = "http://schemas.example")]
    public class PageHelpBase : BaseEntity
    {
        [DataMember]
        public int PageID { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string HelpText { get; set; }
    }
    #endregion
}
