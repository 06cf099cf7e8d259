/*
 * Orders handle sets so MOVE handles come first, NODE handles next and every other type after.
 * Sets of the same type, or of two different other types, compare equal.
 */
using Renrano.Type;
using Renrano.Data;
using System.Collections.Generic;

namespace Renrano.Command.Schematic.WireInterpolation
{
    public class HandleSetComparer :IComparer<HandleSet>
    {
        /// <summary>
        /// Created on the first read of Instance and shared afterwards.
        /// </summary>
        private static HandleSetComparer _instant;

        private HandleSetComparer()
        {

        }

        public static HandleSetComparer Instance
        {
            get
            {
                if (_instant == null) _instant = new HandleSetComparer();
                return _instant;
            }
        }

        #region メンバ

        /// <summary>
        /// Implemented explicitly, so callers reach it only through an IComparer&lt;HandleSet&gt;
        /// reference, such as when passing Instance to List.Sort.
        /// </summary>
        int IComparer<HandleSet>.Compare(HandleSet x, HandleSet y)
        {
            if (x.TargetType == y.TargetType)
            {
                return 0;
            }
            else if (x.TargetType == ItemHandleType.MOVE)
            {
                return -1;
            }
            else if (y.TargetType == ItemHandleType.MOVE)
            {
                return 1;
            }
            else if (x.TargetType == ItemHandleType.NODE)
            {
                return -1;
            }
            else if (y.TargetType == ItemHandleType.NODE)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
        #endregion
    }
}
