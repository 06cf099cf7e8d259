/*
 * Tracks nested progress against one active IServer and turns step and text changes into Begin,
 * TickTack and End calls on it. CreateNavigator registers a Client in a shared static list, reuses
 * an existing one with the same shadow key, or returns a do-nothing DummyClient when no server is
 * set. SubClient objects map their own step onto a slice of their parent's step, forming a chain
 * that is disposed innermost first. Touch_ sends each change straight to the server or, for an
 * IDispachedServer, through a queue flushed on the UI dispatcher, with frame pumping throttled by
 * time.
 */
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace Renrano.Utility.CSharp
{
    public partial class ProgressNavigator {
        /// <summary>
        /// Guards client_list and each Client's child map and queue. Monitor locks are re-entrant,
        /// so CreateNavigator can call FindClient while it already holds this lock.
        /// </summary>
        static private object sync_ = new object();
        static private StateCondition<IServer> state_ = new StateCondition<IServer>(null);
        static private List<Client> client_list = new List<Client>();
        static private bool is_alive = false;

        public class Args {
            public Client client;
            public bool push_frame;
            public bool push_cursor;
            public Cursor cursor;
        }

        /// <summary>
        /// Searches newest first. A null shadow matches any client created without one, so plain
        /// CreateNavigator calls made while such a client is open reuse it.
        /// </summary>
        static Client FindClient(string shadow) {
            lock (sync_) {
                foreach (var c in client_list.Tap().Reverse()) {
                    if (c.shadow_navigate == shadow)
                        return c;
                }
            }

            return null;
        }
        static Client FindClient(IServer server) {
            lock (sync_) {
                foreach (var c in client_list.Tap().Reverse()) {
                    if (c.server == server)
                        return c;
                }
            }

            return null;
        }
        public class Client : IClient {
            /// <summary>
            /// Counts the extra owners that Each gave this same client. Dispose only unregisters
            /// the client once this count has run out.
            /// </summary>
            private int nested_count_ = 0;
            private double current_step_;

            private string navigate_;
            internal IServer server;
            internal string shadow_navigate;
            private object tag_;
            private bool cancelled_;
            /// <summary>
            /// Holds the top SubClient for each thread, keyed by managed thread id, so each thread
            /// nests its own chain under one shared Client.
            /// </summary>
            private Dictionary<int, SubClient> nested = new Dictionary<int, SubClient>();

            private DateTime prev_time = DateTime.MinValue;
            private Queue<string> dispach_queue = new Queue<string>();

            IClient IClient.parent { get => null; set => _ = 0; }
            IClient IClient.child {
                get {
                    lock(sync_)
                        return nested.At(Thread.CurrentThread.ManagedThreadId);
                }
                set {
                    lock(sync_)
                        nested[Thread.CurrentThread.ManagedThreadId] = value as SubClient;
                }
            }

            public double CurrentStep {
                get {
                    return current_step_;
                }
                set {
                    if (this.current_step_ == value)
                        return;

                    // When the value stays within the same whole percent and less than 0.2 seconds
                    // have passed since the last pushed frame, the value is stored without
                    // notifying. Going from 0.123 to 0.128 stays silent, but 0.123 to 0.131
                    // crosses from 12 to 13 and ticks.
                    if ((int)(this.current_step_ * 100) == (int)(value * 100) 
                        && this.prev_time.AddSeconds(0.2) >= DateTime.Now) {
                        this.current_step_ = value;
                        return;
                    }

                    this.current_step_ = value;
                    ((IClient)this).Touch();
                }
            }

            public string Navigate {
                get => navigate_;
                set {
                    if (navigate_ == value)
                        return;

                    navigate_ = value;
                    ((IClient)this).Touch();
                }
            }
            public object Tag { get => tag_; set => tag_ = value; }
            public bool Cancelled { get => cancelled_; set => cancelled_ = value; }

            internal Client(string shadow, IServer server) {
                this.shadow_navigate = shadow;
                this.server = server;
            }
            void IDisposable.Dispose() {
                // Compares the count before decrementing it. With two extra owners from Each, the
                // first two Dispose calls only count down and the third unregisters.
                if (0 < this.nested_count_--)
                    return;

                bool empty = false;
                lock (sync_) {
                    client_list.Remove(this);
                    ProgressNavigator.is_alive = 0 < client_list.Count;
                    // If another client still uses the same server, this one was nested, so the
                    // server only gets an external tick instead of end.
                    empty = ProgressNavigator.FindClient(this.server) == null;
                }

                if (empty) {
                    // end brings this client's bar to full step. alive, which calls server.End, is
                    // sent only if no client for the server appeared in the meantime.
                    this.Touch_("end");
                    if (ProgressNavigator.FindClient(this.server) == null) {
                        this.Touch_("alive");
                    }
                } else {
                    this.Touch_("external");
                }
            }

            internal void Touch_(string dispach_type = "ticktack") {
                // A dispatched server gets its events queued. From a background thread the flush
                // is posted to the WPF application's dispatcher; if there is no Application, the
                // entry waits for a later flush.
                if (this.server is IDispachedServer) {
                    lock(sync_) {
                        dispach_queue.Enqueue(dispach_type);
                    }

                    if (Thread.CurrentThread.IsBackground) {
                        var dis = Application.Current;
                        if (dis != null) {
                            dis.Dispatcher.BeginInvoke(new Action(this.FlushQueue_));
                        }
                    } else {
                        this.FlushQueue_();
                    }
                }
                else {
                    this.Dispatch_(dispach_type);
                }
            }

            internal void FlushQueue_() {
                Queue<string> queue = null;
                lock(sync_) {
                    // Copies and clears the queue under the lock, so the server is called without
                    // holding sync_ and new entries can be queued meanwhile.
                    queue = new Queue<string>(dispach_queue);
                    dispach_queue.Clear();
                }

                string last_dispach = null;
                foreach(var s in queue) {
                    // Consecutive duplicates collapse: ticktack, ticktack, end dispatches ticktack
                    // and then end.
                    if (last_dispach == s)
                        continue;
                    last_dispach = s;

                    this.Dispatch_(s);
                }
            }

            internal void Dispatch_(string dispach_type) {
                var arg = new Args() {
                    client = this,
                    push_frame = this.prev_time.AddSeconds(0.1) < DateTime.Now
                };

                switch (dispach_type) {
                case "begin":
                    arg.push_frame = true;
                    arg.push_cursor = true;
                    arg.cursor = Cursors.Wait;
                    this.server.Begin(arg);
                    break;
                case "ticktack":
                default:
                    // Unknown types such as external are handled here as an ordinary tick. A
                    // cancelled client returns before the frame and cursor handling below.
                    if (this.Cancelled)
                        return;

                    this.server.TickTack(arg);
                    break;
                case "end":
                    // When cancelled, no final tick reaches the server, but the frame is still
                    // pumped and the cursor is reset.
                    if (this.Cancelled) {
                        arg.push_frame = true;
                        arg.push_cursor = true;
                        arg.cursor = null;
                        break;
                    }

                    // Writes the field directly so the CurrentStep throttle cannot swallow the
                    // final 100 percent.
                    current_step_ = 1.0;
                    arg.push_frame = true;
                    arg.push_cursor = true;
                    arg.cursor = null;
                    this.server.TickTack(arg);
                    break;

                case "alive":
                    arg.cursor = null;
                    this.server.End(arg);
                    break;
                }

                if (arg.push_frame) {
                    // begin leaves prev_time unchanged, so the next tick can still pump a frame.
                    if(dispach_type != "begin")
                        this.prev_time = DateTime.Now;

                    var dis = Application.Current;
                    if (dis != null) {
                        dis.DoEvents();
                        // A background caller posts the cursor change to the dispatcher. SetCursor
                        // then applies it only when running on a non-background thread.
                        if (arg.push_cursor) {
                            if (Thread.CurrentThread.IsBackground) {
                                dis.Dispatcher.BeginInvoke(new Action<Cursor>(SetCursor), arg.cursor);
                            } else {
                                Mouse.OverrideCursor = arg.cursor;
                            }
                        }
                    }
                }
            }

            static void SetCursor(Cursor item) {
                if(!Thread.CurrentThread.IsBackground)
                    Mouse.OverrideCursor = item;
            }
            public ISubClient CreateSubNavigator(double dispose_step, long total = 100) {
                if(double.IsNaN(this.CurrentStep)) {
                    // Signals a debugger break when the step is NaN, then still creates the
                    // sub-navigator.
                    Debugger.Break();
                }

                // The sub-navigator covers this client's step from its current value up to
                // dispose_step, split into total increments.
                var sub = new SubClient(this) {
                    total_dispatch_count = total,
                    prev = this.CurrentStep,
                    max = dispose_step
                };

                return sub;
            }
            internal IClient Each() {
                lock(sync_) {
                    var tid = Thread.CurrentThread.ManagedThreadId;
                    IClient top = nested.At(tid);
                    // If this thread already has a sub-navigator chain, the new owner gets a fresh
                    // child of the deepest link, spanning from there to 1 in 100 steps. The
                    // self-reference check stops the walk at a child that points to itself.
                    if (top != null) {
                        while (top.child != null && top != top.child) {
                            top = top.child;
                        }
                        return top.CreateSubNavigator(1, 100);
                    }

                    // Otherwise the same client is returned, and one more Dispose is needed before
                    // it unregisters.
                    nested_count_++;
                    return this;
                }
            }
            public override string ToString() {
                return "{0}{1}:{2} --".F(this.shadow_navigate, this.current_step_, this.navigate_);
            }

            void IClient.Touch() {
                this.Touch_();
            }
        }
        private class DummySubClient: DummyClient, ISubClient {
            ISubClient ISubClient.IncStepCreateSubNavigator(int inc) {
                return new DummySubClient();
            }

            ISubClient ISubClient.CreateSubNavigator(double dispose_step, long total) {
                return new DummySubClient();
            }

            void ISubClient.IncStep(int inc) {
            }
        }
        public class SubClient : ISubClient {
            internal long total_dispatch_count;
            /// <summary>
            /// prev and max bound this sub-navigator's slice in the parent's step scale.
            /// </summary>
            internal double prev;
            internal double max;

            private IClient _parent;
            private IClient _child;

            public IClient parent { get => _parent; set => _parent = value; }
            public IClient child { get => _child; set => _child = value; }

            public double CurrentStep {
                get {
                    if (this.denominas() == 0)
                        return parent.CurrentStep;
                    var exparent = parent.CurrentStep;
                    // A parent Client at 0.35 with prev 0.2 and max 0.6 reads back as 0.375.
                    return (exparent - prev) / this.denominas();
                }
                set {
                    // The parent step is value * denominas() + prev, clamped to prev..max. Parent
                    // is a Client, prev 0.2, max 0.6: denominas is 0.4, so value 0.1 gives 0.24.
                    var exclient = (value * this.denominas()) + prev;
                    if (double.IsNaN(exclient) || double.IsInfinity(exclient))
                        return;
                    parent.CurrentStep = exclient.ToBetween(prev, max);
                }
            }
            public string Navigate {
                get => parent.Navigate;
                set => parent.Navigate = value;
            }

            object IClient.Tag {
                get => parent.Tag;
                set => parent.Tag = value;
            }
            bool IClient.Cancelled {
                get => parent.Cancelled;
                set => parent.Cancelled = value;
            }

            public void IncStep(int inc = 1) {
                // Adds one share of the slice per increment. Under a Client with prev 0, max 0.5
                // and total 100, each call adds 0.005, and 100 calls reach 0.5. The parent's
                // setter clamps and throttles the result.
                if (0 < this.denominas() && 0 < total_dispatch_count) {
                    var parent_childpart = this.max - this.prev;
                    var parent_total = (parent as SubClient)?.total_dispatch_count ?? 1;
                    var par = parent_childpart / parent_total / this.total_dispatch_count;
                    this.parent.CurrentStep += par * inc;
                }
            }

            public ISubClient IncStepCreateSubNavigator(int inc = 1) {
                if (0 < this.denominas() && 0 < total_dispatch_count) {
                    // With total 4 and a current step of 0.25, inc 1 opens a child covering 0.25
                    // to 0.5 of this one's scale.
                    return CreateSubNavigator(CurrentStep + (1.0 / total_dispatch_count * inc));
                }

                return CreateSubNavigator(CurrentStep);
            }

            /// <summary>
            /// Width of one unit of this sub-navigator's step in the parent's scale. Under a
            /// SubClient parent it is divided by that parent's total. For example, parent total 4,
            /// prev 0.25 and max 0.5 give 0.0625, and a child step of 4 maps back to 0.5.
            /// </summary>
            private double denominas() {
                var sub = parent as SubClient;
                if (sub != null)
                    return (max - prev) / sub.total_dispatch_count;
                return (max - prev);
            }

            public SubClient(IClient parent) {
                this.parent = parent;
                // Registering as the parent's child lets the parent refuse a second child. For a
                // Client parent, it also records this as the calling thread's chain head.
                this.parent.child = this;
            }

            void IDisposable.Dispose() {
                // Throws unless this is still the parent's current child, so disposal must run
                // innermost first and only once.
                if (parent?.child != this)
                    throw new Exception("ネストが不正!");

                if (this.parent != null) {
                    // Closing a sub-navigator fills its slice, moving the parent to max even when
                    // IncStep fell short.
                    if (prev < max)
                        this.parent.CurrentStep = max;
                    this.parent.child = null;
                    this.parent = null;
                }
            }

            public ISubClient CreateSubNavigator(double dispose_step, long total = 100) {
                // A sub-navigator allows only one live child; creating a second before the first
                // is disposed throws.
                if (this.child != null)
                    throw new Exception("ネストが不正!");

                var sub = new SubClient(this) {
                    total_dispatch_count = total,
                    prev = this.CurrentStep,
                    max = dispose_step
                };
                return sub;
            }
            public override string ToString() {
                var diff = (this.parent.CurrentStep - prev) * max;
                return $@"[{prev}-{max}({diff}),{total_dispatch_count},{parent}]";
            }

            void IClient.Touch() {
                // Touches bubble up the chain to the owning Client, which decides whether the
                // server hears about them.
                this.parent?.Touch();
            }
        }

        public interface IClient : IDisposable {
            double CurrentStep { get; set; }
            string Navigate { get; set; }
            object Tag { get; set; }
            bool Cancelled { get; set; }

            ISubClient CreateSubNavigator(double dispose_step, long total = 100);

            IClient parent { get; set; }
            IClient child { get; set; }

            void Touch();
        }
        public interface ISubClient : IClient, IDisposable {
            ISubClient IncStepCreateSubNavigator(int inc = 1);
            new ISubClient CreateSubNavigator(double dispose_step, long total = 100);
            void IncStep(int inc = 1);
        }

        public interface IServer {
            void Begin(Args e);
            void TickTack(Args e);
            void End(Args e);
        }

        /// <summary>
        /// Do-nothing client returned when progress is switched off or no server is set. Its
        /// properties only hold the values written to them.
        /// </summary>
        private class DummyClient : IClient {
            double IClient.CurrentStep { get; set; }
            string IClient.Navigate { get; set; }
            object IClient.Tag { get; set; }
            bool IClient.Cancelled { get; set; }

            public ISubClient CreateSubNavigator(double dispose_step, long total = 100) {
                return new DummySubClient();
            }
            void IDisposable.Dispose() {
            }

            void IClient.Touch() {
            }

            IClient IClient.parent {
                get; set;
            }
            IClient IClient.child {
                get; set;
            }
        }

        public static IClient CreateNavigator(bool not_use, string shadow = null) {
            if (not_use)
                return new DummyClient();

            return CreateNavigator(shadow);
        }

        public static IClient CreateNavigator(string shadow = null) {
            return CreateNavigator(Renrano_.Message(LM.Message.Mes_RunningImport), shadow);
        }

        public static IClient CreateNavigator(string navigate, string shadow = null) {
            var is_nested = false;
            Client navigator = null;
            var server = state_.State;
            // With no server, as inside CreateSection_EmptyServer, the override cursor is cleared
            // and a dummy is returned.
            if (server == null) {
                Mouse.OverrideCursor = null;
                return new DummyClient();
            }

            lock (sync_) {
                navigator = FindClient(shadow);
                if (navigator != null) {
                    return navigator.Each();
                }
                // Checked before this client is added, so it tells whether another client already
                // reports to the same server.
                is_nested = FindClient(server) != null;
                // CurrentStep 0 equals the field's default, so only a changed Navigate triggers a
                // Touch here, still inside the lock and before the begin below.
                navigator = new Client(shadow, server) {
                    CurrentStep = 0,
                    Navigate = navigate
                };
                client_list.Add(navigator);
                is_alive = 0 < client_list.Count;
            }
            // Begin (wait cursor) is sent only for the first navigator on this service.
            // Nested ones start with a plain tick.
            if (!is_nested) {
                navigator.Touch_("begin");
            } else {
                navigator.Touch_();
            }
            return navigator;
        }

        public static IDisposable CreateSection_ChangeServer(IServer server) {
            // Navigators created while the section is open report to this server. Existing clients
            // keep the server they were created with.
            return state_.CreateSection_Change(server);
        }
        public static IDisposable CreateSection_EmptyServer() {
            return state_.CreateSection_Change(null);
        }
        public static IDisposable CreateSection_FreshProgress() {
            return ProgressDialog.DelaySecond.CreateSection_Change(0.0);
        }

        public static DownloadDialog CreateDownloadDialog() {
            return new DownloadDialog();
        }

        public static ProgressDialog CreateProgressDialog() {
            var ret = new ProgressDialog();
            if (ret != null) {
                // Owned by the application's active window, or by none when no window is active.
                ret.Owner = Application.Current?.Windows?.OfType<Window>().FirstOrDefault(a => a.IsActive);
                ret.SetupOwner(false);
            }
            return ret;
        }

        //App.MainWindowが決まるまではDummyClientで代用する
        public static void SetupMainServer(IServer server) {
            lock (sync_) {
                // Replaces the whole StateCondition, so sections opened on the old one restore
                // into the old instance, not this one.
                ProgressNavigator.state_ = new StateCondition<IServer>(server);
            }
        }

        public static bool IsAlive {
            get {
                // The barrier makes the read see the latest flag value written by another thread.
                Thread.MemoryBarrier();
                return is_alive;
            }
        }
    }
}
