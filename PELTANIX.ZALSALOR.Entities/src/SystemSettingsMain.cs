namespace PELTANIX.ZALSALOR.Entities
{
    using PELTANIX.ZALSALOR.Common.Entities;
    using System.Runtime.Serialization;

    /// <summary>
    /// Key/value system setting. The Custom attribute and the explicit contract Name both use
    /// "SystemSettingsMain". DisplayText takes part in lookups in LinkKeyIndependant mode under the
    /// source key "Display Text". Value is free text with no type of its own.
    /// </summary>
    [DataContract(Namespace = "http://contracts.example", Name = "SystemSettingsMain")]
    [Custom("SystemSettingsMain", "SystemSettingsMain")]
    public class SystemSettingsMain : BaseEntity
    {
        /// <summary>
        /// Gets or sets the display text.
        /// </summary>
        /// <value>
        /// The display text.
        /// </value>
        [LookUp(SelectedValueMode = DisplayType.LinkKeyIndependant, LookUpSourceKey = "Display Text")]
        [DataMember]
        public string DisplayText { get; set; }

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        [DataMember]
        public string Value { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SystemSettingsMain"/> class.
        /// </summary>
        public SystemSettingsMain()
        {

        }
    }
}
