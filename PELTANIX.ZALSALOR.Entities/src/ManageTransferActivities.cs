/*
 * Declares four data contracts: three empty subclasses that expose their Main base types, and a
 * BaseEntity container listing ManageTransferActivities items.
 */
using PELTANIX.ZALSALOR.Common.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Contract names default to the class names because no Name is given.
    /// </summary>
    [DataContract(Namespace = Constants.SERVICE_NS)]
    public class ManageTransferActivities : ManageTransferActivitiesMain
    {

    }

    [DataContract(Namespace = Constants.SERVICE_NS)]
    public class ReplaceContractTemplate: ReplaceContractTemplateMain
    {

    }

    [DataContract(Namespace = Constants.SERVICE_NS)]
    public class ReplaceArrangement : ReplaceArrangementMain
    {

    }

    /// <summary>
    /// The list is null until a caller assigns it.
    /// </summary>
    [DataContract(Namespace = Constants.SERVICE_NS)]
    public class ManageTransferActivitiesList : BaseEntity
    {
        /// <summary>
        /// Gets or sets the list of ManageTransferActivity.
        /// </summary>
        [DataMember]
        public List<ManageTransferActivities> ManageTransferActivityList { get; set; }
    }
}
