/*
 * Declares the component type and a list wrapper that creates its list in the constructor.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.ZALSALOR.Common.Entities;
using System.Web.Mvc;

namespace PELTANIX.ZALSALOR.Entities
{
    /// <summary>
    /// Component entity. Inherit from component main.
    /// </summary>
    [DataContract(Name = "Component", Namespace = "http://schemas.example")]
    public class Component : ComponentMain
    {

    }


    [DataContract(Namespace = "http://schemas.example")]
    public class ComponentList : BaseEntity
    {
        /// <summary>
        /// DataContractSerializer does not run this constructor when deserializing, so
        /// ComponentItems can still be null when the message omits it.
        /// </summary>
        public ComponentList()
        {
            ComponentItems = new List<Component>();
        }

        [DataMember]
        public List<Component> ComponentItems { get; set; }
    }
}
