namespace QUALENIX.Kernel.TD_RootIntegrated {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Keeps, per managed thread, a stack of memory transactions. While a transaction is current,
    /// the wrappers that own native objects are handed to it (see Helpers.GetRXObject), and
    /// stopping the transaction frees them all at once.
    /// </summary>
    public class MemoryManager {
        static readonly MemoryManager instance = new MemoryManager();
        readonly Dictionary<int, Stack<MemoryTransaction>> transactions = new Dictionary<int, Stack<MemoryTransaction>>();

        MemoryManager() { }

        public static MemoryManager GetMemoryManager() {
            return instance;
        }

        /// <summary>The innermost transaction started on the calling thread, or null.</summary>
        public MemoryTransaction GetCurrentTransaction() {
            lock (transactions) {
                Stack<MemoryTransaction> stack;
                return transactions.TryGetValue(Environment.CurrentManagedThreadId, out stack) && stack.Count > 0 ? stack.Peek() : null;
            }
        }

        /// <summary>Starts a transaction for the given thread; it is current there until stopped.</summary>
        public MemoryTransaction StartTransaction(int managedThreadId) {
            MemoryTransaction transaction = new MemoryTransaction();
            lock (transactions) {
                Stack<MemoryTransaction> stack;
                if (!transactions.TryGetValue(managedThreadId, out stack))
                    transactions[managedThreadId] = stack = new Stack<MemoryTransaction>();
                stack.Push(transaction);
            }
            return transaction;
        }

        /// <summary>Starts a transaction for the calling thread.</summary>
        public MemoryTransaction StartTransaction() {
            return StartTransaction(Environment.CurrentManagedThreadId);
        }

        /// <summary>Stops a transaction started on the calling thread.</summary>
        public void StopTransaction(MemoryTransaction transaction) {
            StopTransaction(transaction, Environment.CurrentManagedThreadId);
        }

        /// <summary>
        /// Stops the transaction and any started after it on that thread, and frees the objects
        /// they hold. A transaction that is not running on that thread is left alone.
        /// </summary>
        public void StopTransaction(MemoryTransaction transaction, int managedThreadId) {
            List<MemoryTransaction> stopped = new List<MemoryTransaction>();
            lock (transactions) {
                Stack<MemoryTransaction> stack;
                if (transaction == null || !transactions.TryGetValue(managedThreadId, out stack) || !stack.Contains(transaction)) return;
                MemoryTransaction top;
                do { top = stack.Pop(); stopped.Add(top); } while (top != transaction);
                if (stack.Count == 0) transactions.Remove(managedThreadId);
            }
            foreach (MemoryTransaction t in stopped) t.Dispose();
        }
    }

    /// <summary>The objects one memory transaction frees when it stops, last added first.</summary>
    public class MemoryTransaction : IDisposable {
        readonly List<IDisposable> objects = new List<IDisposable>();

        public void AddObject(IDisposable obj) {
            if (obj != null) lock (objects) objects.Add(obj);
        }

        public int Count {
            get { lock (objects) return objects.Count; }
        }

        public void Dispose() {
            IDisposable[] all;
            lock (objects) { all = objects.ToArray(); objects.Clear(); }
            for (int i = all.Length - 1; i >= 0; i--) all[i].Dispose();
        }
    }
}
