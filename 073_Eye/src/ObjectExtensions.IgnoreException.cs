/*
 * Gives caught exceptions an explicit place to go; the body does nothing.
 */
using System;

internal static partial class ObjectExtensions
{
    public static void IgnoreException(this Exception self)
    {
    }
}
