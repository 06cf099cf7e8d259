/*
 * Runs registered observee callbacks on the Observer's worker thread, each at its own interval,
 * and runs the matching dispatchee on the WPF UI dispatcher when an observee asks for it. On each
 * Observer tick, observer_call walks bridges under root_lock, calls the due observees outside the
 * lock, then moves those that set Args.callback into bridges_conduct. It queues at most one
 * callback_dispatcher on Application.Current's dispatcher. callback_dispatcher swaps that list
 * out, runs the dispatchees, then clears Args.callback and the counter so polling resumes. Setting
 * observer to null in Dispose makes every method return early.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;
using Renrano.Utility.Const;

namespace Renrano.Utility.CSharp {
    /// <summary>
    /// コールバック中の変更の反映するタイミングをObserverが管理している場合装置Controlの変更前後を取れないので、処理後利用しているのはある
    /// </summary>
    public class ObservableDelayer : IDisposable {
        /// <summary>
        /// コールバックのrefでやり取りする引数
        /// </summary>
        public class Args {
            /// <summary>
            /// 情報の受け渡しに使える
            /// </summary>
            public object[] args;
            /// <summary>
            /// observeeの中でtrueにするとdispatcheeがUIスレッドで呼ばれる
            /// </summary>
            public bool callback;
            /// <summary>
            /// observeeの呼び出し後に登録を解除する場合はtrue
            /// </summary>
            public bool terminated=true;
            /// <summary>
            /// 戻り値。ただしdispatcheeの中でしか扱えない。
            /// </summary>
            public object returnvalue;
            /// <summary>
            /// trueの間はdispatcheeが実行されるまでobserveeを呼ばない
            /// </summary>
            public bool wait_for_dispatched = true;
            /// <summary>
            /// observeeを呼ぶ間隔（ミリ秒）
            /// </summary>
            public int interval = 200;
        }

        /// <summary>
        /// 使うのであれば所有しないように
        /// </summary>
        static public readonly ObservableDelayer Current = ApplicationFinalizer.Touch(new ObservableDelayer(Observer.Current));

        /// <summary>
        /// root_lock guards bridges, bridges_conduct and is_dispatch_queued.
        /// </summary>
        readonly object root_lock = new object();
        /// <summary>
        /// Entries polled on each tick; an entry leaves this list when its observee returns with
        /// Args.terminated true, or when RemoveCallback matches its key.
        /// </summary>
        private List<varbrigde> bridges = new List<varbrigde>();
        /// <summary>
        /// Entries whose observee set Args.callback and that wait for the next callback_dispatcher
        /// run; an entry can be in this list and in bridges at the same time.
        /// </summary>
        private List<varbrigde> bridges_conduct = new List<varbrigde>();
        /// <summary>
        /// Null once disposed; every method checks it before the lock and again inside it, so a
        /// call racing with Dispose returns early.
        /// </summary>
        Observer observer;
        /// <summary>
        /// is_dispatch_queued is true while a callback_dispatcher call is queued on the UI dispatcher and has not
        /// yet taken the list. This keeps more than one from being queued.
        /// </summary>
        bool is_dispatch_queued;

        /// <summary>
        /// One registration: s collects elapsed milliseconds against interval, shallow is the key
        /// SetCallback returned, and args is the one Args instance passed to every observee and
        /// dispatchee call.
        /// </summary>
        private class varbrigde {
            public int s;
            /// <summary>
            /// Copied from Args.interval at registration, so changing Args.interval later does not
            /// change the polling period.
            /// </summary>
            public int interval;            
            public string shallow;
            public Action<Args> observee;
            public Action<Args> dispatchee;
            public Args args;
        }

        /// <summary>
        /// 別のスレッドからComponentLibraryの遅延初期化が起動すると、遅延のキャンセルが出来ないで呼ばれてしまいプロパティ値はドキュメントの物ではないので、その対策
        /// </summary>
        public ObservableDelayer(Observer observer) {
            if(observer == null) {
                throw new ArgumentNullException();
            }
            this.observer = observer;
            // Registers at the observer's own resolution, so each tick adds that many milliseconds
            // to every counter; with Observer.Current at 100 ms and Args.interval 200, an observee
            // runs on every second tick.
            this.observer.SetCallback(this.observer_call, this.observer.MostFineInterval);
        }

        /// <summary>
        /// Removes the tick callback and nulls observer under root_lock; the unlocked check lets
        /// repeated calls return at once, and entries still in the lists are left as they are.
        /// </summary>
        void IDisposable.Dispose() {
            if(observer == null) {
                //死んでた
                return;
            }
            lock(root_lock) {
                if(observer == null) {
                    //死んでた
                    return;
                }
                ApplicationFinalizer.UnTouch(this);
                observer.RemoveCallback(this.observer_call);
                this.observer = null;
            }
        }
        private void observer_call(Observer.Args a) {

            List<varbrigde> events = new List<varbrigde>();
            List<varbrigde> terminated = new List<varbrigde>();
            List<varbrigde> callbacked = new List<varbrigde>();

            if(observer == null) {
                //死んでた
                return;
            }
            lock(root_lock) {
                if(observer == null) {
                    //死んでた
                    return;
                }

                foreach(var bridge in this.bridges) {
                    // An entry with a pending callback that waits for dispatch is skipped without
                    // advancing s, so its observee is not called again until callback_dispatcher
                    // clears Args.callback.
                    if(!bridge.args.callback || !bridge.args.wait_for_dispatched) {
                        bridge.s += a.interval;
                        // s restarts at zero when the entry fires and nothing is carried over, so
                        // with 100 ms ticks an interval of 250 fires every 300 ms.
                        if(bridge.interval <= bridge.s) {
                            events.Add(bridge);
                            bridge.s = 0;
                        }
                    }
                }
            }

            // Observees run outside root_lock, so they can call SetCallback or RemoveCallback on
            // this instance; because Args.terminated starts true, an observee runs once unless it
            // sets it to false.
            foreach(var bridge in events) {
                //lockしてはいけない
                bridge.observee.Invoke(bridge.args);
                if(bridge.args.callback) {
                    //dispatchが再度呼び出さなければならない
                    callbacked.Add(bridge);
                }
                // Termination and callback are independent: a terminated entry with callback set
                // leaves bridges but still goes to bridges_conduct, so its dispatchee runs once.
                if(bridge.args.terminated) {
                    terminated.Add(bridge);
                }
            }
            if(observer == null) {
                //死んでた
                return;
            }
            lock(root_lock) {
                if(observer == null) {
                    //死んでた
                    return;
                }
                foreach(var terminate in terminated) {
                    this.bridges.Remove(terminate);
                }
                foreach(var callback in callbacked) {
                    this.bridges_conduct.Add(callback);
                }
                // When Application.Current is null nothing is queued, and the entries wait in
                // bridges_conduct until a later tick that again has new callbacks finds an
                // application.
                if(0<callbacked.Count && !this.is_dispatch_queued) {
                    var app = Application.Current;
                    if(app != null) {
                        is_dispatch_queued = true;
                        // BeginInvoke returns at once, so the worker thread never waits on the UI
                        // thread.
                        app.Dispatcher.BeginInvoke((Action)this.callback_dispatcher, DispatcherPriority.Normal);
                    }
                }
            }
        }

        private void callback_dispatcher() {

            if(observer == null) {
                //死んでた
                return;
            }

            List<varbrigde> events;
            lock(root_lock) {
                if(observer == null) {
                    //死んでた
                    return;
                }
                // is_dispatch_queued is cleared and the list is swapped under the lock, so anything added after
                // this point queues a new dispatch.
                is_dispatch_queued = false;
                events = this.bridges_conduct;
                this.bridges_conduct = new List<varbrigde>();
            }
            // Dispatchees run on the UI thread outside the lock, which is where Args.returnvalue
            // is meant to be read.
            foreach(varbrigde item in events) {
                item.dispatchee.Invoke(item.args);
            }

            if(observer == null) {
                //死んでた
                return;
            }
            lock(root_lock) {
                if(observer == null) {
                    //死んでた
                    return;
                }
                // Clearing callback and s only after all dispatchees have finished means a
                // wait_for_dispatched entry starts a full new interval from this point.
                foreach(var item in events) {
                    item.s = 0;
                    item.args.callback = false;
                }
            }
        }
        /// <summary>
        /// observeeは定周期で呼ばれ、論理完了時にdispatcheeを呼ぶ
        /// </summary>
        /// <param name="observee"></param>
        /// <param name="dispatchee"></param>
        /// <param name="args"><see cref="Args.interval"/>がobserveeを呼ぶ間隔になる</param>
        /// <returns></returns>
        public string SetCallback(Action<Args> observee, Action<Args> dispatchee,Args args) {
            // Each registration gets a new GUID string as its key, so registering the same
            // delegates twice gives two independent entries; args must not be null because its
            // interval is read, and null is returned once disposed.
            string shallow = Guid.NewGuid().ToString();
            if(observer == null) {
                //死んでた
                return null;
            }
            lock(root_lock) {
                if(observer == null) {
                    //死んでた
                    return null;
                }
                this.bridges.Add(new varbrigde() { interval=(args.interval), s =0 ,shallow = shallow, observee =(observee), dispatchee=(dispatchee),args=args });
            }
            return shallow;
        }
        /// <summary>
        /// このインスタンスからコールバックメソッドを削除する
        /// </summary>
        /// <param name="shadow">SetCallbackが返した識別子</param>
        public void RemoveCallback(string shadow) {
            if(shadow == null) {
                return;
            }
            if(observer == null) {
                //死んでた
                return;
            }
            lock(root_lock) {
                if(observer == null) {
                    //死んでた
                    return;
                }
                // Collected into a set first, because an entry can be in both lists and a list
                // cannot change while it is being enumerated; an entry already swapped out by a
                // running callback_dispatcher is in neither list, so its dispatchee still runs.
                HashSet<varbrigde> remove = new HashSet<varbrigde>();
                foreach(var bridge in this.bridges) {
                    if(bridge.shallow == shadow) {
                        remove.Add(bridge);
                    }
                }
                foreach(var bridge in this.bridges_conduct) {
                    if(bridge.shallow == shadow) {
                        remove.Add(bridge);
                    }
                }
                foreach(var bridge in remove) {
                    this.bridges.Remove(bridge);
                    this.bridges_conduct.Remove(bridge);
                }
            }
        }
        /// <summary>
        /// オブジェクト監視を使わずに直ちに呼ぶ
        /// </summary>
        /// <param name="observee"></param>
        /// <param name="dispatchee"></param>
        public static void Call(Action<Args> observee, Action<Args> dispatchee, Args args) {
            // Runs on the calling thread with no Observer, interval or dispatcher; the dispatchee
            // runs only if the observee set Args.callback, terminated and wait_for_dispatched have
            // no effect, and any null argument returns silently.
            if(observee == null || dispatchee == null || args == null) {
                return;
            }
            observee(args);
            if(args.callback) {
                dispatchee(args);
            }
        }
    }
}
