/*
 * Defines a business plan contract base with an ID, a name and a segment ID, and a derived class
 * that adds an Owner string. The base's DataContract gives no Name, so its contract name is the
 * class name, and renaming that class changes the name on the wire.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Runtime.Serialization;


namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Namespace = "http://www.dataobjects.example")]
    public class BusinessPlanBase : BaseEntity
    {
        #region Public properties

        [DataMember]
        public int BusinessPlanID { get; set; }

        [DataMember]
        public string BusinessPlanName { get; set; }

        [DataMember]
        public int SegmentID { get; set; }

        #endregion Public properties
    }

    public class BusinessPlanMain : BusinessPlanBase
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets the Owner
        /// </summary>
        [DataMember]
        public string Owner { get; set; }

        #endregion Public Properties
    }
}
