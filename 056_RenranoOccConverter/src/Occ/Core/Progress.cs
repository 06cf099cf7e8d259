/*
 * Tracks nested, weighted progress in a static stack of frames and reports it through Changed.
 * Start opens a root frame spanning 0 to 1. Step(w) first adds the previous pending step to the
 * top frame's Value, then records w as pending. Push opens a child that spans exactly that pending
 * step, and disposing the child adds the whole span to its parent. The single _stepweight slot
 * belongs to whichever frame is on top, so every push and pop resets it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Renrano.OccConverter.Occ.Core {
    public class ProgressAbortException : Exception {
        public ProgressAbortException() {
        }
    }
    public class ProgressEventArgs : EventArgs {
        public ProgressEventArgs(double val, string caption) {
            _value = val;
            _caption = caption;
        }
        public string Caption {
            get { return _caption; }
        }
        public double Value {
            get { return _value; }
        }
        private readonly string _caption;
        private readonly double _value;
    }
    public static class Progress {
        #region Fields

        private static readonly Stack<Frame> _stack = new Stack<Frame>();
        private static readonly Stopwatch _watch = new Stopwatch();
        /// <summary>
        /// Checked only in FireChangedIfElapsed, so an abort takes effect at the next committed
        /// step or nested pop.
        /// </summary>
        private static bool _abort = false;

        private static int _interval = 1000;
        private static bool _suspended = false;
        private static double _stepweight = 0;

        #endregion
        #region Properties

        public static string Caption {
            get {
                if(_stack.Count == 0) { return ""; }
                return _stack.Peek().Caption;
            }
        }
        public static int IntervalMilliseconds {
            get { return _interval; }
            set { _interval = value; }
        }
        public static bool IsAborting {
            get { return _abort; }
        }
        public static bool IsBusy {
            get { return 0 < _stack.Count; }
        }
        public static double Value {
            get {
                // When idle the value reads as 1, which is what the final Changed after the root
                // pop reports.
                if(Progress._stack.Count == 0) { return 1; }
                // INFO: For the case where the progress stops
                //       down by number truncation error,
                //       the value should be under 1.
                return Math.Min(Progress._stack.Peek().Value, 0.99999);
            }
        }

        #endregion

        /// <summary>
        /// Value and StepWeight are both on the root's 0 to 1 scale: how far this frame has
        /// reached, and the span it covers.
        /// </summary>
        private class Frame {
            public readonly string Caption;
            public readonly double StepWeight;
            public double Value = 0;
            public Frame(double progress, double weight, string caption) {
                this.Value = progress;
                this.StepWeight = weight;
                this.Caption = caption;
            }
        }
        private class ProgressObj : IProgress {
            public ProgressObj(string caption, bool start) {
                // An object created while suspended, or whose push returned false, stays inactive,
                // so its Step and Dispose do nothing.
                if(!Progress._suspended) {
                    this._active = (start == true) ?
                        Progress.PushRootFrame(caption) : Progress.PushStackFrame(caption);
                }
            }
            public void Dispose() {
                if(this._active == true) { Progress.PopStackFrame(); }
            }
            public void Step(double stepweight) {
                if(this._active == true) { Progress.SetStepWeight(stepweight); }
            }
            private readonly bool _active;
        }
        private class SuspendObj : IDisposable {
            public SuspendObj() {
                Progress._suspended = true;
            }
            public void Dispose() {
                Progress._suspended = false;
            }
        }

        public static event EventHandler<ProgressEventArgs> Changed;
        private static void FireChanged() {
            if(Changed != null) { Changed(null, new ProgressEventArgs(Value, Caption)); }
        }
        private static void FireChangedIfElapsed() {
            // An abort clears everything, fires a last Changed reporting 1, and throws out of Step
            // or Dispose; disposals met while unwinding find an empty stack, so PopStackFrame does
            // nothing.
            if(_abort == true) {
                _abort = false;
                _watch.Reset();
                _stack.Clear();
                FireChanged();
                throw new ProgressAbortException();
            }

            if((Changed != null) && (_interval < _watch.ElapsedMilliseconds)) {
                FireChanged();
                _watch.Reset();
                _watch.Start();
            }
        }
        private static void PopStackFrame() {
            if(_suspended == false) {
                // Closing the root resets all state and fires a Changed that is not throttled.
                if(_stack.Count == 1) {
                    _abort = false;
                    _stepweight = 0;
                    _stack.Clear();
                    FireChanged();
                    _watch.Reset();
                }
                else if(2 <= _stack.Count) {
                    // The child's own Value is dropped and the parent advances by the child's full
                    // span. Example: root Step(0.5), Push, child Step(0.2) then Step(0.3) gives
                    // the child a Value of 0.1; Dispose then moves the root from 0 to 0.5.
                    double weight = _stack.Pop().StepWeight;
                    _stack.Peek().Value += weight;
                    _stepweight = 0;
                    FireChangedIfElapsed();
                }
            }
        }
        public static void PostAbort() {
            _abort = true;
        }
        public static IProgress Push() {
            return Push(null);
        }
        public static IProgress Push(string caption) {
            return new ProgressObj(caption, false);
        }
        private static bool PushRootFrame(string caption) {
            if(_suspended == false) {
                if(_stack.Count == 0) {
                    _abort = false;
                    _stepweight = 0;
                    _stack.Push(new Frame(0, 1, caption));
                    _watch.Start();
                    FireChanged();
                    return true;
                }
                else {
                    // A Start inside an open root does not nest: it commits the pending step and
                    // returns false, so its Dispose will not pop.
                    SetStepWeight(0);
                }
            }
            return false;
        }
        private static bool PushStackFrame(string caption) {
            if(_suspended) { return false; }
            if(Progress._stack.Count == 0) { return false; }
            // A child needs a pending step to span; without one, Push yields an inactive object.
            if(Progress._stepweight <= 0) { return false; }
            var parent = _stack.Peek();
            // Example: a parent StepWeight of 0.5 and a pending step of 0.4 give a child span of
            // 0.2, starting at the parent's current Value.
            var frame = new Frame(
                progress: parent.Value,
                weight: parent.StepWeight * _stepweight,
                caption: caption ?? parent.Caption);
            _stack.Push(frame);
            _stepweight = 0;
            if(caption != null) { FireChanged(); }
            return true;
        }
        private static void SetStepWeight(double stepweight) {
            if(_stack.Count != 0) {
                if(_stepweight > 0) {
                    var frame = _stack.Peek();
                    // Commits the previous step. Example: Value 0.1, StepWeight 0.5 and pending
                    // 0.4 give 0.3.
                    frame.Value += frame.StepWeight * _stepweight;
                    FireChangedIfElapsed();
                }
                _stepweight = stepweight;
            }
        }
        public static IProgress Start(string caption) {
            return new ProgressObj(caption, true);
        }
        public static IDisposable Suspend() {
            return new SuspendObj();
        }
    }
}
