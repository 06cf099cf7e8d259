/*
 * Adapts a Comparison delegate to IComparer by wrapping it in InnerComparer.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Utility.Extension
{
    public static class Comparer_
    {
        public static IComparer<T> Comparion2IComparer<T>(this Comparison<T> self)
        {
            return new InnerComparer<T>(self);
        }
    }
}
