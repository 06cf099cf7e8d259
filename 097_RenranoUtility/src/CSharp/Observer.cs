/*
 * Runs registered callbacks on one background thread at millisecond intervals, for classes that
 * have no events of their own. Start launches the thread. Each loop sleeps most_fine_interval,
 * adds it to every entry's counter under root_lock, then calls the due callbacks outside the lock,
 * and each can change or end its own schedule through Args. SetCallback and RemoveCallback match
 * entries by delegate equality. Dispose aborts the thread and nulls the queue, after which every
 * method returns early.
 */
using Renrano.Utility.Collection;
using System;
using System.Collections.Generic;
using System.Threading;
using Renrano.Utility.Const;

namespace Renrano.Utility.CSharp {
    /// <summary>
    /// イベントハンドラを持たないクラス向けにイベントのハンドリングを行う。
    /// </summary>
    public class Observer : IDisposable {
        /// <summary>
        /// コールバックに渡される情報
        /// </summary>
        public class Args {
            /// <summary>
            /// 間隔。コールバック中に値を変更でき、変更後の値が次の待ち時間になる
            /// </summary>
            public int interval;
            /// <summary>
            /// コールバック中に停止したい場合はtrueを入れる
            /// </summary>
            public bool terminated;
        }

        /// <summary>
        /// 各スレッドが使用するインスタンス
        /// </summary>
        public static readonly Observer Current = ApplicationFinalizer.Touch(new Observer("o_c_t_humo",100));
        /// <summary>
        /// 各スレッドが使用するインスタンス
        /// </summary>
        public static readonly Observer Secondary = ApplicationFinalizer.Touch(new Observer("o_s_umeo",100));

        /// <summary>
        /// One registration: s counts milliseconds since the last call, and cb is set to null on
        /// removal so an entry already picked in the current pass is skipped.
        /// </summary>
        private class varbridge
        {
            public int s;
            public int interval;
            public Action<Args> cb;
        }

        private Thread fn_thread;
        private readonly object root_lock = new object();
        /// <summary>
        /// Sleep length of each loop, so every callback period is rounded up to a multiple of it.
        /// </summary>
        private int most_fine_interval = 200;
        private E2PriorityQueue<varbridge> cbes = new E2PriorityQueue<varbridge>();
        private string thread_name;

        /// <summary>
        /// 最も細かい分解能をミリ秒単位取得する。デフォルトインスタンスでは200ms(SetCallbackに最大で200ms加算した値が待たれうる。)。コールバック間の間隔ではないです
        /// </summary>
        public int MostFineInterval {
            get {
                return this.most_fine_interval;
            }
        }
        /// <summary>
        /// 監視スレッドのスレッドIDを取得
        /// </summary>
        public int SubThreadId {
            // Valid only after Start, since fn_thread is null before that.
            get {
                return this.fn_thread.ManagedThreadId;
            }
        }
        /// <summary>
        /// ObserverのcallbackはObserverを実行しているスレッド上で実行される
        /// </summary>
        public bool CurrentObserveThreading {
            // Lets a callback tell whether it runs on this observer's thread; false before Start.
            get {
                return this.fn_thread==Thread.CurrentThread;
            }
        }

        /// <summary>
        /// コールバックの監視メカニズムを作成する
        /// </summary>
        /// <param name="interval">分解能（ミリ秒）</param>
        public Observer(string thread_name,int interval = 200) {
            this.most_fine_interval = interval;
            this.thread_name=thread_name;
        }

        /// <summary>
        /// Does nothing until Start has created the thread. Abort is skipped when Dispose runs on
        /// the observer thread itself, and where Thread.Abort throws PlatformNotSupportedException
        /// the thread exits on its next loop when it finds cbes null.
        /// </summary>
        void IDisposable.Dispose() {

            if(fn_thread == null) {
                //死んでた
                return;
            }
            try {
                lock(root_lock) {
                    if(fn_thread == null) {
                        //死んでた
                        return;
                    }
                    ApplicationFinalizer.UnTouch(this);
                    if(fn_thread != null && fn_thread != Thread.CurrentThread) {
                        try {
                            fn_thread.Abort();
                        } catch(PlatformNotSupportedException) {
                        }
                    }
                    cbes.Clear();
                    cbes = null;
                    fn_thread = null;
                }
            } catch {
            }
        }

        /// <summary>
        /// 監視を開始する。コールバック用メソッドは複数登録できる
        /// </summary>
        public void Start() {
            if(cbes == null) {
                //死んでた
                return;
            }
            lock(root_lock) {
                if(cbes == null) {
                    //死んでた
                    return;
                }
                this.fn_thread = new Thread(this.mechanism);
                // A background thread does not keep the process alive.
                this.fn_thread.IsBackground = true;
                this.fn_thread.Name=this.thread_name;
                this.fn_thread.Start();
            }
        }
        private void mechanism() {
            while(true) {
                // Sleeping before each pass means a callback first runs no sooner than
                // most_fine_interval after Start or after it is registered.
                Thread.Sleep(this.most_fine_interval);
                if(cbes == null) {
                    //死んでた
                    return;
                }
                List<varbridge> conduct = null;
                lock(root_lock) {
                    if(cbes == null) {
                        //死んでた
                        break;
                    }
                    // Example with most_fine_interval 100 and interval 250: s becomes 100, 200,
                    // 300, so the callback runs after about 300 ms, then s restarts.
                    foreach(var item in cbes) {
                        item.s+=this.most_fine_interval;
                        if(item.interval <= item.s) {
                            conduct=conduct ?? new List<varbridge>();
                            conduct.Add(item);
                        }
                    }
                }
                if(conduct != null) {
                    // Callbacks run outside root_lock so they can call SetCallback or
                    // RemoveCallback here; one removed by an earlier callback in the same pass has
                    // cb null and is skipped.
                    foreach(var item in conduct) {
                        var args = new Args() { interval = item.interval, terminated = false };
                        Thread.MemoryBarrier();
                        item.cb?.Invoke(args);
                        if(args.terminated) {
                            lock(root_lock) {
                                if(cbes != null) {
                                    if(cbes.Remove(item)) {
                                        item.cb = null;
                                    }
                                }
                            }
                        }
                        // The interval the callback left in Args becomes the next period, and s
                        // restarts after the call, so time spent inside the callback is not
                        // counted.
                        item.interval = args.interval;
                        item.s = 0;
                    }
                    conduct.Clear();
                    conduct = null;
                }
            }
        }

        /// <summary>
        /// コールバックメソッドを登録する。もし登録済のメソッドを登録した場合、交換する
        /// </summary>
        /// <param name="callback">コールバック用メソッド。同じメソッドのShallow CopyはObserverから削除できない。new Callback(大域メソッド/インスタンスメソッド)の形で登録を</param>
        /// <param name="interval">コールバックの間隔（ミリ秒）</param>
        public void SetCallback(Action<Args> callback,int interval,E2PriorityQueue.Priorities priority = E2PriorityQueue.Priorities.Low) {

            if(cbes == null) {
                //死んでた
                return;
            }
            lock(root_lock) {
                if(cbes == null) {
                    //死んでた
                    return;
                }
                // Delegate equality compares target and method, so registering the same method of
                // the same object again only changes its interval, and the new priority is
                // ignored.
                foreach(var item in cbes) {
                    if(item.cb == callback) {
                        item.interval = interval;
                        return;
                    }
                }
                this.cbes.Enqueue(new varbridge() { interval = interval, cb = callback }, priority);
            }
        }
        /// <summary>
        /// コールバックメソッドを削除する
        /// </summary>
        /// <param name="callback">コールバック用メソッド。同じメソッドのShallow CopyはObserverから削除できない。delegateを保持していた方法は無理。</param>
        /// <returns>削除が成功したか。もし対象が無ければfalseが返る</returns>
        public bool RemoveCallback(Action<Args> callback) {
            if(cbes == null) {
                //死んでた
                return false;
            }
            lock(root_lock) {
                if(cbes == null) {
                    //死んでた
                    return false;
                }
                // Returns true only when the entry is found and removed; setting cb to null also
                // stops a call in a pass that has already selected it.
                foreach(var item in cbes) {
                    if(item.cb == callback) {
                        if(this.cbes.Remove(item)) {
                            item.cb = null;
                            return true;
                        }
                        return false;
                    }
                }
            }
            return false;
        }
    }
}
