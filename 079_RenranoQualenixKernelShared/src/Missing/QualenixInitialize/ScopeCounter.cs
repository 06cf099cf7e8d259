using System;

namespace Renrano.QualenixInitialize.Shared.TokenRedeemer
{
    /// <summary>
    /// Counts the open scopes of one kernel service: the first scope runs the start action, and
    /// handing back the last one runs the stop action. When start throws, no scope is counted and
    /// the next request tries again.
    /// </summary>
    public sealed class ScopeCounter
    {
        private readonly object _sync = new object();
        private readonly Action _start;
        private readonly Action _stop;
        private int _count;

        public ScopeCounter(Action start, Action stop)
        {
            _start = start;
            _stop = stop;
        }

        public int Count
        {
            get { lock (_sync) return _count; }
        }

        public DisposeToken Issue()
        {
            lock (_sync)
            {
                if (_count == 0)
                    _start();
                _count++;
            }
            return new DisposeToken(this);
        }

        internal void Release()
        {
            lock (_sync)
            {
                _count--;
                if (_count == 0)
                    _stop();
            }
        }
    }
}
