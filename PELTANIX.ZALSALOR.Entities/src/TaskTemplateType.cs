using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Entity representing TaskTemplateType    
    /// </summary>
    [DataContract(Name = "TaskTemplateType", Namespace = "http://www.ecssi.org")]
    [Custom("Task Template Type", "Task Template Type")]
    public class TaskTemplateType : TaskTemplateTypeBase
    {
        /// <summary>
        /// Holds CategoryID
        /// </summary>
        [DataMember]
        public int CategoryID
        {
            // These IDs are non-nullable, so an unset value reads as 0, not null.
            get;
            set;
        }

        /// <summary>
        /// Holds SubcategoryID
        /// </summary>
        [DataMember]
        public int SubcategoryID
        {
            get;
            set;
        }

        /// <summary>
        /// Holds AssignedToTypeID
        /// </summary>
        [DataMember]
        public int AssignedToTypeID
        {
            get;
            set;
        }

        /// <summary>
        /// Holds AssignedToType
        /// </summary>
        [DataMember]
        public string AssignedToType
        {
            // AssignedToType holds the text that goes with AssignedToTypeID.
            get;
            set;
        }

        /// <summary>
        /// Holds Template
        /// </summary>
        [DataMember]
        public string Template
        {
            // Template is a plain string, so this type does no parsing or checking of its content.
            get;
            set;
        }

    }
}
