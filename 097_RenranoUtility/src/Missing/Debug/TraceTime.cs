using System;
using System.Collections.Concurrent;
using System.Diagnostics;

namespace Renrano.Utility.Debug
{
    /// <summary>
    /// The clock of the program, in milliseconds since it started, kept in release builds too.
    /// </summary>
    public static class ReleasableTraceTime
    {
        static readonly Stopwatch _watch = Stopwatch.StartNew();

        /// <summary>
        /// Milliseconds since the program started.
        /// </summary>
        public static double MilliTime => _watch.Elapsed.TotalMilliseconds;
    }

    /// <summary>
    /// Time bookkeeping shared by the windows and the command recorder.
    /// </summary>
    public static class TraceTime
    {
        /// <summary>
        /// Milliseconds the main window spent inactive; the recorder subtracts it from its delays.
        /// </summary>
        public static double DeactivatedTotalTime = 0.0;
    }

    /// <summary>
    /// Counters and timed sections by name, for the debug window.
    /// </summary>
    public static class PerformanceChecker
    {
        static readonly ConcurrentDictionary<string, long> _counts = new ConcurrentDictionary<string, long>();
        static readonly ConcurrentDictionary<string, double> _times = new ConcurrentDictionary<string, double>();

        /// <summary>
        /// Adds one to the counter of the name.
        /// </summary>
        public static void Counting(string name) => _counts.AddOrUpdate(name ?? string.Empty, 1, (_, n) => n + 1);

        /// <summary>
        /// The count of the name so far.
        /// </summary>
        public static long GetCount(string name) => _counts.TryGetValue(name ?? string.Empty, out var n) ? n : 0;

        /// <summary>
        /// The milliseconds the sections of the name took so far.
        /// </summary>
        public static double GetTime(string name) => _times.TryGetValue(name ?? string.Empty, out var t) ? t : 0.0;

        /// <summary>
        /// Forgets the counter and time of the name; null forgets all.
        /// </summary>
        public static void Clear(string name)
        {
            if (name == null)
            {
                _counts.Clear();
                _times.Clear();
                return;
            }
            _counts.TryRemove(name, out _);
            _times.TryRemove(name, out _);
        }

        /// <summary>
        /// Times a using block and adds its milliseconds to the name.
        /// </summary>
        public static IDisposable CreateSection_Bench(string name)
        {
            var start = ReleasableTraceTime.MilliTime;
            return new Section(() =>
            {
                var spent = ReleasableTraceTime.MilliTime - start;
                _times.AddOrUpdate(name ?? string.Empty, spent, (_, t) => t + spent);
            });
        }

        /// <summary>
        /// Counts the name and writes the message to the debug trace.
        /// </summary>
        public static void Watch(string name, string message)
        {
            Counting(name);
            System.Diagnostics.Debug.WriteLine(name + ": " + message);
        }

        sealed class Section : IDisposable
        {
            Action _end;
            public Section(Action end) { _end = end; }
            public void Dispose()
            {
                _end?.Invoke();
                _end = null;
            }
        }
    }
}
