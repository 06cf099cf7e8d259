/*
 * Reports the current system count and ignores Touch, so any node depending on it sees a newer
 * source on each pass; Value calls the function on every read.
 */
using System;
namespace Renrano.OccConverter.Occ.Core
{
    class BreathFunc<T> : IBreath<T>
    {
        public BreathFunc(Func<T> f)
        { _func = f; }

        #region I
        public void Touch()
        { }

        public int BreathCount
        { get { return Breath.SystemBreathCount; } }

        public T Value
        { get { return _func(); } }
        #endregion

        private readonly Func<T> _func;
    }
}
