using System;

namespace PELTANIX.ZALSALOR.Common.Entities
{
    /// <summary>
    /// Names the screen of an entity class, or the caption of a property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class CustomAttribute : Attribute
    {
        private readonly string id;

        private readonly string screenName;

        public CustomAttribute()
        {
        }

        public CustomAttribute(string id)
        {
            this.id = id;
        }

        public CustomAttribute(string id, string screenName)
        {
            this.id = id;
            this.screenName = screenName;
        }

        public string DisplayName { get; set; }

        public string DisplayValue { get; set; }
    }

    /// <summary>
    /// Ties a property to a look-up list: by category or by source key, and says which part of the
    /// selected item the property holds.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LookUpAttribute : Attribute
    {
        public string CategoryName { get; set; }

        /// <summary>
        /// "0" or "1".
        /// </summary>
        public string ShowChildItems { get; set; }

        public string LookUpSourceKey { get; set; }

        public DisplayType SelectedValueMode { get; set; }

        public DisplayLevel TypeOfDisplay { get; set; }
    }
}
