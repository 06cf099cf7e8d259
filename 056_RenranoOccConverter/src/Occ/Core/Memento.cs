/*
 * Typed base for mementos: the IMemento methods cast the IMemorable to T and call the typed
 * overloads, so an object of another type throws InvalidCastException; Start and End do nothing
 * unless overridden.
 */
namespace Renrano.OccConverter.Occ.Core
{
	public abstract class Memento<T> : IMemento where T : IMemorable
	{
		public abstract void Replay(T self);
		public abstract void Rollback(T self);

		protected Memento()
		{
		}

		public virtual void End(T self)
		{
		}

		void IMemento.End(IMemorable self)
		{
			End((T)self);
		}

		void IMemento.Replay(IMemorable self)
		{
			Replay((T)self);
		}

		void IMemento.Rollback(IMemorable self)
		{
			Rollback((T)self);
		}

		void IMemento.Start(IMemorable self)
		{
			Start((T)self);
		}

		public virtual void Start(T self)
		{
		}
	}
}
