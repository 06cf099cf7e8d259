/*
 * Treats a string as blank when it is null or contains only whitespace; IsNotBlank returns the
 * exact opposite.
 */
using System;

internal static partial class ObjectExtensions
{
    public static bool IsBlank(this string self)
    {
        return self == null || string.IsNullOrEmpty(self.Trim());
    }
    public static bool IsNotBlank(this string self)
    {
        return self != null && !string.IsNullOrEmpty(self.Trim());
    }
}
