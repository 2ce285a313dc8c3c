/*
 * Data contract for a single question and answer pair of page help. It declares no ID or page link
 * of its own.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    #region Object Page Help Detail Main
    [DataContract(Name = "PageHelpDetailMain", Namespace = "http://schemas.example")]
    public class PageHelpDetailMain : BaseEntity
    {
        [DataMember]
        public string Question { get; set; }
        [DataMember]
        public string Answer { get; set; }
    }
    #endregion
}
