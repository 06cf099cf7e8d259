using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Utility.Interface;

namespace Renrano.Utility.Cache
{
    /// <summary>
    /// Runs a set of transactions as one. PreCommitCheck asks every entry; Commit commits the entries
    /// in priority order (Starting first, then the writes up to Save, then Aggressive, which acts on what
    /// was written, such as refreshing the read-only copy, and Low last; equal priorities in the order
    /// added). Disposing a chain that was not committed rolls the entries back in the reverse order,
    /// then every entry is disposed.
    /// </summary>
    public class TransactionChain : ITransaction
    {
        public enum Priorities { Starting, HIGH, Intermediate, Normal, Save, Aggressive, Low }

        private readonly List<KeyValuePair<Priorities, ITransaction>> _entries = new List<KeyValuePair<Priorities, ITransaction>>();

        public bool IsCommitted { get; private set; }
        public bool IsRollbacked { get; private set; }
        public bool IsDisposed { get; private set; }

        /// <summary>
        /// Adds a transaction (a null one is skipped) and returns this chain.
        /// </summary>
        public virtual TransactionChain Add(ITransaction transaction, Priorities priority)
        {
            if (transaction != null)
            {
                _entries.Add(new KeyValuePair<Priorities, ITransaction>(priority, transaction));
            }
            return this;
        }

        /// <summary>
        /// The first entry of type T, or null. Callers ask through Find (TransactionChain_), which also answers for no chain.
        /// </summary>
        public virtual T FindEntry<T>() where T : class
        {
            return _entries.Select(e => e.Value).OfType<T>().FirstOrDefault();
        }

        public virtual bool Contains(ITransaction transaction)
        {
            return _entries.Any(e => ReferenceEquals(e.Value, transaction));
        }

        /// <summary>
        /// A view of this chain for a nested section: it adds to and searches this chain, but its own
        /// commit and dispose leave this chain to its owner.
        /// </summary>
        public TransactionChain CreateWrapperd()
        {
            return new Wrapper(this);
        }

        private IEnumerable<ITransaction> Ordered()
        {
            return _entries.OrderBy(e => e.Key).Select(e => e.Value).ToArray();
        }

        public virtual bool PreCommitCheck()
        {
            return Ordered().All(t => t.PreCommitCheck());
        }

        public virtual void Commit()
        {
            foreach (var t in Ordered())
            {
                t.Commit();
            }
            IsCommitted = true;
        }

        public virtual void Rollback()
        {
            foreach (var t in Ordered().Reverse())
            {
                t.Rollback();
            }
            IsRollbacked = true;
        }

        public virtual void Dispose()
        {
            if (IsDisposed)
            {
                return;
            }
            try
            {
                if (!IsCommitted && !IsRollbacked)
                {
                    Rollback();
                }
            }
            finally
            {
                foreach (var t in Ordered().Reverse())
                {
                    t.Dispose();
                }
                IsDisposed = true;
                _entries.Clear();
            }
        }

        private sealed class Wrapper : TransactionChain
        {
            private readonly TransactionChain _owner;

            public Wrapper(TransactionChain owner)
            {
                _owner = owner;
            }

            public override TransactionChain Add(ITransaction transaction, Priorities priority)
            {
                _owner.Add(transaction, priority);
                return this;
            }

            public override T FindEntry<T>() => _owner.FindEntry<T>();
            public override bool Contains(ITransaction transaction) => _owner.Contains(transaction);
            public override bool PreCommitCheck() => true;
            public override void Commit() { }
            public override void Rollback() { }
            public override void Dispose() { }
        }
    }

    public static class TransactionChain_
    {
        /// <summary>
        /// The chain's first entry of type T; null when there is no chain (outside a transaction section) or no such entry.
        /// </summary>
        public static T Find<T>(this TransactionChain chain) where T : class => chain?.FindEntry<T>();
    }
}
