/*
 * A List<T> that runs an optional callback once when disposed and can create child lists whose
 * items also appear in the parent's AllEach. A child adds itself to its parent when created and
 * removes itself when disposed. Disposing the parent only drops its references to the children; it
 * does not dispose them.
 */
using System;
using System.Collections.Generic;

namespace Renrano.Utility.CSharp {
    public class DisposableList<T>:List<T>, IDisposable {
        /// <summary>
        /// Child list. AllEach on it walks the parent's items and the parent's children, not only
        /// its own items.
        /// </summary>
        class NestList:DisposableList<T> {
            DisposableList<T> list_;
            public NestList(DisposableList<T> list):base((Action)null) {
                this.list_ = list;
                this.list_.nested_.Add(this);
            }
            protected override void _dispose() {
                base._dispose();
                if (this.list_.nested_ != null) {
                    this.list_.nested_.Remove(this);
                }
                this.list_ = null;
            }
            public override IEnumerable<T> AllEach() {
                return list_.AllEach();
            }
        }

        private Action _closer;
        private IList<DisposableList<T>> nested_ = new List<DisposableList<T>>();
        public DisposableList(Action disposed_callback = null):base() {
            _closer = disposed_callback;
        }
        public DisposableList(int capacity, Action disposed_callback = null) : base(capacity) {
            _closer = disposed_callback;
        }
        public DisposableList(IEnumerable<T> collection, Action disposed_callback = null) : base(collection) {
            _closer = disposed_callback;
        }
        void IDisposable.Dispose() {
            // A null nested_ marks the list as disposed, so a second Dispose does nothing and the
            // callback runs at most once.
            if (nested_ == null) {
                return;
            }
            if (_closer != null) {
                _closer();
            }
            _closer = null;

            _dispose();
        }
        protected virtual void _dispose() {
            nested_.Clear();
            nested_ = null;
        }
        public virtual IEnumerable<T> AllEach() {
            foreach(var item in this) {
                yield return item;
            }

            // Only the direct items of each child are yielded, so lists created from a child are
            // left out.
            foreach(var nest in nested_) {
                foreach(var item in nest) {
                    yield return item;
                }
            }
        }

        public DisposableList<T> CreateNestedList() {
            return new NestList(this);
        }
    }
}
