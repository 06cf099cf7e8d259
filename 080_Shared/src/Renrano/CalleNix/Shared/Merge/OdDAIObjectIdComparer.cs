/*
 * Compares object ids for hash collections: the same reference is equal, a null or invalid id
 * never equals anything else, otherwise IsEqual decides.
 */
using QUALENIX.Sdai.sdai;
using Renrano.CalleNix.Shared.Extensions;
using System.Collections.Generic;

namespace Renrano.CalleNix.Shared.Merge
{
    public sealed class OdDAIObjectIdComparer : IEqualityComparer<OdDAIObjectId>
    {
        public bool Equals(OdDAIObjectId x, OdDAIObjectId y)
        {
            var (left, right) = (x, y);

            if (ReferenceEquals(left, right)) return true;
            if (left.IsNullOrInvalid() || right.IsNullOrInvalid()) return false;

            return left.IsEqual(right);
        }

        public int GetHashCode(OdDAIObjectId obj)
        {
            if (obj.IsNullOrInvalid()) return 0;
            var nativeValue = obj.getHandle().ToUInt64();
            // Folds the high 32 bits into the low ones, e.g. handle 0x1_00000002 gives
            // 0x1_00000003, and the cast keeps 3.
            return (int)(nativeValue ^ (nativeValue >> 32));
        }
    }
}
