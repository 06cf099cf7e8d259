using System;
using System.Threading;

namespace Renrano.QualenixInitialize.Shared.TokenRedeemer
{
    /// <summary>
    /// One open scope of a kernel service. Disposing it hands the scope back once; copies of the
    /// token share that state, so a second Dispose (for example from a finalizer after an explicit
    /// Dispose) does nothing. A default token holds no scope.
    /// </summary>
    public struct DisposeToken : IDisposable
    {
        private readonly Ticket _ticket;

        internal DisposeToken(ScopeCounter counter)
        {
            _ticket = new Ticket(counter);
        }

        public void Dispose()
        {
            _ticket?.Redeem();
        }

        private sealed class Ticket
        {
            private ScopeCounter _counter;

            public Ticket(ScopeCounter counter)
            {
                _counter = counter;
            }

            public void Redeem()
            {
                Interlocked.Exchange(ref _counter, null)?.Release();
            }
        }
    }
}
