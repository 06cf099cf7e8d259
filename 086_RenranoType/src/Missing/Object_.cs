using System;
using System.Linq;

namespace Renrano.Runtime.Serialization.Extension
{
    /// <summary>
    /// Extension methods on any object, used by the type catalogue and the binding converters.
    /// </summary>
    public static class Object_
    {
        /// <summary>
        /// True when the value equals one of the candidates (by Equals; a null value matches a null candidate).
        /// </summary>
        public static bool EqualsAny<T>(this T value, params T[] candidates)
        {
            return candidates != null && candidates.Any(c => Equals(value, c));
        }

        /// <summary>
        /// The value's text, or an empty string for null.
        /// </summary>
        public static string ToStringOrEmpty(this object value)
        {
            return value?.ToString() ?? string.Empty;
        }
    }
}
