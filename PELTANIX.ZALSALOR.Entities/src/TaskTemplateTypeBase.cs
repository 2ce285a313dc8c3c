/*
 * Base for task template types. It holds the nullable template type ID and the template name, and
 * TaskTemplateType adds category, assignment and template fields. A null ID marks a type that has
 * no ID yet, as distinct from one whose ID is zero.
 */
using System;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;

namespace PELTANIX.ZALSALOR.Entities
{
    [DataContract(Name = "TaskTemplateTypeBase", Namespace = "http://www.ecssi.org")]
    [Custom("Task Template Type Base", "Task Template Type Base")]
    public class TaskTemplateTypeBase : BaseEntity
    {
        /// <summary>
        /// Holds TaskTemplateTypeID
        /// </summary>
        [DataMember]
        public int? TaskTemplateTypeID
        {
            get;
            set;
        }

        /// <summary>
        /// Holds TaskTemplateName
        /// </summary>
        [DataMember]
        public string TaskTemplateName
        {
            get;
            set;
        }

    }



}
