/*
 * Reference-counts a disposable object so several holders can share it. Every Shared<T> handle
 * adds one to a shared SharedCounter, each handle's Dispose releases it once, and the target is
 * disposed when the count reaches zero. CreateOrQueryInterface hands out a new handle to a live
 * object or builds a replacement. CreateDelay adds an extra handle that an Observer callback
 * disposes after a delay, keeping the target alive at least that long. The counter object is also
 * the lock that guards the dispose and replace checks.
 */
using System;

using Renrano.Utility.Collection;
using Renrano.Utility.Extension;

namespace Renrano.Utility.CSharp
{
    /// <summary>
    /// 参照カウントで共有される破棄可能なオブジェクトの基底クラスです。
    /// </summary>
    public abstract class Shared
    {
        protected SharedCounter _counter;

        protected abstract Shared CreateDelay(int milli_sec);

        public static Shared<TDisposable> Create<TDisposable>(TDisposable self) where TDisposable : class, IDisposable
        {
            return new Shared<TDisposable>(self);
        }

        /// <summary>
        /// 共有オブジェクトを作成するか、既存のオブジェクトの参照を取得します。
        /// </summary>
        public static Shared<TDisposable> CreateOrQueryInterface<TDisposable>(ref Shared<TDisposable> self, int delayed_milli_sec, Func<TDisposable> creator) where TDisposable : class, IDisposable
        {
            // On first use the caller's variable itself becomes the returned handle; together with
            // the delay handle the count is 2, so the target lives until both the caller disposes
            // and the delay elapses.
            if (self == null)
            {
                self = Create(creator());
                self.CreateDelay(delayed_milli_sec);
                return self;
            }

            // Checked once without the lock as a cheap test and again under it, since a Dispose on
            // another thread can free the target in between.
            if (!self.IsDisposed)
            {
                lock (self._counter)
                {
                    if (!self.IsDisposed)
                    {
                        return self.QueryInterface();
                    }
                }
            }

            // The replacement is built outside the lock. Because self is passed by ref, another
            // caller may store a live object in it meanwhile, and the lock below is taken on
            // whatever self then holds. If that object is alive the candidate is discarded: its
            // count goes 2 to 1 to 0, its target is disposed, and a handle to the existing object
            // is returned instead.
            var created = Create(creator());
            var delayed = created.CreateDelay(delayed_milli_sec);
            lock (self._counter)
            {
                if (!self.IsDisposed)
                {
                    delayed.SafeDispose();
                    created.Dispose();
                    return self.QueryInterface();
                }

                return self = created;
            }
        }

        protected class SharedCounter
        {
            private int _count;

            /// <summary>
            /// Zero or below means no handle holds the target any more.
            /// </summary>
            public bool IsFree => _count <= 0;

            /// <summary>
            /// Set once the target has been disposed; QueryInterface refuses to hand out handles
            /// after that.
            /// </summary>
            public bool IsDisposed
            {
                get;
                set;
            }

            public void Addref()
            {
                System.Threading.Interlocked.Increment(ref _count);
            }

            public void Release()
            {
                System.Threading.Interlocked.Decrement(ref _count);
            }
        }
    }

    /// <summary>
    /// 参照カウントで共有される破棄可能なオブジェクトです。
    /// </summary>
    public class Shared<TDisposable> : Shared, IDisposable where TDisposable : class, IDisposable
    {
        private bool _disposed;
        private TDisposable _target;

        public TDisposable Target => _target;

        public bool IsDisposed => _counter.IsDisposed;

        /// <summary>
        /// A fresh handle starts the shared count at 1.
        /// </summary>
        public Shared(TDisposable target)
        {
            _target = target;
            _counter = new SharedCounter();
            _counter.Addref();
        }

        private Shared(TDisposable target, SharedCounter counter)
        {
            _target = target;
            _counter = counter;
            _counter.Addref();
        }

        public Shared<TDisposable> QueryInterface()
        {
            if (_counter.IsDisposed)
            {
                throw new Exception("Shared: The target has already been disposed");
            }

            return new Shared<TDisposable>(_target, _counter);
        }

        /// <summary>
        /// Each handle releases its count only once; a second call, or a call after the target is
        /// gone, does nothing. Only the release that brings the count to zero disposes the target
        /// and marks the counter. With two handles, the first Dispose goes 2 to 1 and returns, and
        /// the second goes 1 to 0 and disposes.
        /// </summary>
        public void Dispose()
        {
            if (_disposed)
                return;
            if (_counter.IsDisposed)
                return;

            lock (_counter)
            {
                if (_disposed)
                    return;
                if (_counter.IsDisposed)
                    return;

                _disposed = true;
                _counter.Release();
                if (!_counter.IsFree)
                    return;

                if (_target != null)
                {
                    _target.Dispose();
                    _target = null;
                    _counter.IsDisposed = true;
                }
            }
        }

        /// <summary>
        /// Negative delays are rejected with ArgumentException. The extra handle is returned so a
        /// caller can dispose it before the callback fires.
        /// </summary>
        protected override Shared CreateDelay(int milli_sec)
        {
            if (milli_sec < 0)
            {
                throw new ArgumentException();
            }

            var delayed = QueryInterface();
            Observer.Current.SetCallback(delayed.OnDelayElapsed, milli_sec, E2PriorityQueue.Priorities.Low);
            return delayed;
        }

        /// <summary>
        /// Sets terminated on the callback arguments and disposes the delay handle, swallowing any
        /// exception from the target's Dispose so it does not reach the Observer.
        /// </summary>
        private void OnDelayElapsed(Observer.Args args)
        {
            args.terminated = true;
            try
            {
                Dispose();
            }
            catch
            {
            }
        }
    }
}
