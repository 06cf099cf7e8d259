/*
 * Orders nullable DateTime values with null before any value. Two nulls compare equal, a null self
 * returns -1, a null other returns 1, and otherwise DateTime's own comparison decides.
 */
using System;
using Renrano.Utility;
namespace Renrano.Utility.Extension
{
    public static class DateTime_
    {
        public static int CompareTo(this DateTime? self, DateTime? other)
        {
            if (!self.HasValue && !other.HasValue)
            {
                return 0;
            }
            if (!self.HasValue)
            {
                return -1;
            }
            if (!other.HasValue)
            {
                return 1;
            }
            return self.Value.CompareTo(other.Value);
        }
    }
}
