using System;
using System.Collections.Generic;

namespace Renrano.Utility.Const
{
    /// <summary>
    /// The application's task gate. A job that must not run while another application task is under way
    /// (a project opened from a drop or from the arguments, a command started by the user, an automatic
    /// backup, a document task ...) first asks CanEntry, then holds the gate with Entry for as long as it
    /// runs; tasks entered inside a running one (a document task within a command) simply stack.
    /// </summary>
    public static class ApplicationTask
    {
        public enum TaskTypes
        {
            Common,
            Cui,
            Document,
            DocumentEvent,
            AutoBackup,
            UserInputTask,
            PollEx,
            ExtractObjects,
            TYPE_BOARD,
            PRE_RENRANO_EXECUTE,
        }

        static readonly object _sync = new object();
        static readonly List<TaskTypes> _running = new List<TaskTypes>();

        /// <summary>
        /// True when no application task holds the gate, so a task of the given type may start now.
        /// </summary>
        public static bool CanEntry(TaskTypes type)
        {
            lock (_sync)
                return _running.Count == 0;
        }

        /// <summary>
        /// Holds the gate for a task of the given type until the returned section is disposed (once).
        /// </summary>
        public static IDisposable Entry(TaskTypes type)
        {
            lock (_sync)
                _running.Add(type);
            return new Section(type);
        }

        sealed class Section : IDisposable
        {
            readonly TaskTypes _type;
            bool _disposed;
            internal Section(TaskTypes type) { _type = type; }
            public void Dispose()
            {
                lock (_sync)
                {
                    if (_disposed) return;
                    _disposed = true;
                    _running.Remove(_type);
                }
            }
        }
    }
}
