using System;
using System.Reflection;

namespace RegisterVACommon.Helpers
{
    public static class AttributeHelper
    {
        /// <summary>
        /// The attribute of type T on the enum member value, or null.
        /// </summary>
        public static T GetAttribute<T>(Enum value) where T : Attribute
        {
            return value.GetType().GetField(value.ToString())?.GetCustomAttribute<T>();
        }
    }
}
