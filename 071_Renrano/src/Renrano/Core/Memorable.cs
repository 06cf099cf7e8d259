/*
 * Pairs a plain reference counter with a lookup that returns the memento an IMemory history
 * already holds for an object, creating and storing a new one on first use.
 */
namespace Renrano.Core
{
    public struct Memorable<TMemento> where TMemento :class,IMemento,new()
    {

        /// <summary>
        /// This is a struct field, so AddRef or Release on a copy of the struct leaves the
        /// original's count unchanged.
        /// </summary>
        private int _refcount;

        public int RefCount
        {
            get
            {
                return _refcount;
            }
        }

        public void AddRef()
        {
            _refcount++;
        }

        public void Release()
        {
            _refcount--;
            // The count may drop to -1 without error, and only a further Release throws.
            if (_refcount < -1)
            {
                throw new System.Exception("_refcount < -1");
            }
        }

        public TMemento StartEdit(IMemory history,IMemorable self)
        {

            // An entry that isn't a TMemento yields null here and is then overwritten with a new
            // TMemento.
            var ret = history[self] as TMemento;
            TMemento memento;
            if (ret is null)
            {
                memento = new TMemento();
                history[self] = memento;
            }
            else
            {
                memento = ret;
            }

            return memento;
        }

    }
}
