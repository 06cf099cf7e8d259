using System;
using System.Collections.Generic;
namespace Renrano.OccConverter.Occ.Core
{
    /// <summary>
    /// Does no work of its own: Value applies the selector on every read, and the node only passes
    /// its source's breath through the build tree.
    /// </summary>
    class BuiltValue<TSrc, TValue> : BreathObject, IBuild<TValue>
        where TSrc : IBuild
    {
        public BuiltValue(TSrc src, Func<TSrc, TValue> selector)
        {
            _src = src;
            _selector = selector;
        }

        #region I
        public void Build()
        { }

        public IEnumerable<IBreath> Sources
        {
            get { yield return _src; }
        }

        public TValue Value
        { get { return _selector(_src); } }
        #endregion

        private readonly TSrc _src;
        private readonly Func<TSrc, TValue> _selector;
    }
}
