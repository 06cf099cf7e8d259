using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Renrano.Utility.Task
{
    /// <summary>
    /// Timing scope of several laps (096: fitting the file preview; 087: opening a panel document). Used in a using
    /// block: Start(label) and End() time a lap of the innermost open scope; Dispose writes each lap's label and
    /// milliseconds to the console, as MeasureProcessingTime writes its one span. Start/End outside any scope do nothing.
    /// </summary>
    public sealed class MultiTimerSection : IDisposable
    {
        [ThreadStatic]
        static Stack<MultiTimerSection> _open;

        readonly List<KeyValuePair<string, double>> _laps = new List<KeyValuePair<string, double>>();
        readonly Stopwatch _lap = new Stopwatch();
        string _label = string.Empty;

        public MultiTimerSection()
        {
            (_open ?? (_open = new Stack<MultiTimerSection>())).Push(this);
        }

        public static void Start(string label = "")
        {
            if (_open == null || _open.Count == 0) return;
            var section = _open.Peek();
            section._label = label ?? string.Empty;
            section._lap.Restart();
        }

        public static void End()
        {
            if (_open == null || _open.Count == 0) return;
            var section = _open.Peek();
            if (!section._lap.IsRunning) return;
            section._lap.Stop();
            section._laps.Add(new KeyValuePair<string, double>(section._label, section._lap.Elapsed.TotalMilliseconds));
        }

        public void Dispose()
        {
            if (_open != null && _open.Count > 0 && _open.Peek() == this) _open.Pop();
            foreach (var lap in _laps) Console.WriteLine("{0}{1}[ms]", lap.Key, lap.Value);
        }
    }
}
