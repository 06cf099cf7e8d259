using System;

namespace Renrano.Utility.Extension
{
    public static partial class String_
    {
        /// <summary>
        /// The member of T named by value (case ignored); default(T) when value names none.
        /// </summary>
        public static T ToEnum<T>(this string value) where T : struct
        {
            return Enum.TryParse<T>(value, true, out var result) ? result : default(T);
        }
    }
}
