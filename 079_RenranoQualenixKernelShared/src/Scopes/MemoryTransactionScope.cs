/*
 * Disposable scope that opens a transaction on the shared MemoryManager for one thread id when
 * constructed and stops it on Dispose. The id is either passed in or taken from the constructing
 * thread. It is recorded, so StopTransaction receives that same id even if Dispose runs elsewhere.
 * Dispose acts only once, and later calls return immediately. It is meant for a using block so
 * start and stop stay paired.
 */
using System;
using QUALENIX.Kernel.TD_RootIntegrated;

namespace Renrano.QualenixKernel.Shared.Scopes
{
    public class MemoryTransactionScope : IDisposable
    {
        private readonly MemoryManager m_QUALENIXMemoryManager;
        private readonly MemoryTransaction m_TransactionObj;

        private readonly int m_ManagedThreadId;
        private bool m_IsDisposed;

        public MemoryTransactionScope(int? managed_thread_id = null)
        {
            var qualenix_memory_manager = MemoryManager.GetMemoryManager();

            if (managed_thread_id.HasValue)
            {
                m_TransactionObj = qualenix_memory_manager.StartTransaction(managed_thread_id.Value);
                m_ManagedThreadId = managed_thread_id.Value;
            }
            else
            {
                var managed_thread_id_local = Environment.CurrentManagedThreadId;
                m_TransactionObj = qualenix_memory_manager.StartTransaction(managed_thread_id_local);
                m_ManagedThreadId = managed_thread_id_local;
            }

            m_QUALENIXMemoryManager = qualenix_memory_manager;
        }

        public void Dispose()
        {
            // The flag makes repeated Dispose calls harmless, so StopTransaction runs at most once
            // per scope.
            if (m_IsDisposed)
            {
                return;
            }
            
            m_QUALENIXMemoryManager.StopTransaction(m_TransactionObj, m_ManagedThreadId);
            m_IsDisposed = true;
        }
    }
}
