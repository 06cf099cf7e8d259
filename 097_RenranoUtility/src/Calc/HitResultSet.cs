/*
 * Holds the outcome of a hit test: a list of object indices and a HitResult that starts as
 * NoneHit.
 */
using System.Collections.Generic;

namespace Renrano.Utility.Calc
{
    public class HitResultSet
    {
        private readonly List<int> _nearObjectIndexList;
        private HitResult _hitResult;

        public HitResultSet()
        {
            _nearObjectIndexList = new List<int>();
            _hitResult = HitResult.NoneHit;
        }

        /// <summary>
        /// Returns the stored list itself, so callers add indices to it directly.
        /// </summary>
        public List<int> HitIndexs => _nearObjectIndexList;
        public HitResult HitResult
        {
            get {
                return _hitResult;
            }
            set
            {
                _hitResult = value;
            }
        }
    }
}
