using System;

namespace PELTANIX.Common.Extensions
{
    /// <summary>
    /// Gives an enum member a string value (002/EntityEnumerations.cs).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        private readonly string value;

        public StringValueAttribute(string value)
        {
            this.value = value;
        }
    }
}
