/*
 * Typed base for mementos: the explicit IMemento members cast the IMemorable to T and forward to
 * the typed methods, so subclasses supply only TargetIds, Replay and Rollback. Id lists default to
 * empty, and Start and End do nothing.
 */
using System.Collections.Generic;

namespace Renrano.Core
{
	public abstract class Memento<T> : IMemento where T : IMemorable {
        public virtual IEnumerable<int> BeforeIds => new int[] { };
        public virtual IEnumerable<int> AfterIds => new int[] { };
        public virtual IEnumerable<object> BeforeObjs => new object[] { };
        public virtual IEnumerable<object> AfterObjs => new object[] { };

        public virtual void End(T self)
		{
		}
		public virtual void Start(T self)
		{
		}

        public abstract IEnumerable<int> TargetIds { get; }
		public abstract void Replay(T self);
		public abstract void Rollback(T self);

		void IMemento.End(IMemorable self)
		{
			// A self that is not a T throws InvalidCastException here.
			this.End((T)self);
		}
		void IMemento.Replay(IMemorable self)
		{
			this.Replay((T)self);
		}
		void IMemento.Rollback(IMemorable self)
		{
			this.Rollback((T)self);
		}
		void IMemento.Start(IMemorable self)
		{
			this.Start((T)self);
		}
	}
}
