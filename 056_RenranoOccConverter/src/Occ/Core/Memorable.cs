/*
 * Reference count plus edit hook, held as a struct field so each object keeps its own count in
 * place.
 */
using System;
using System.Runtime.CompilerServices;

namespace Renrano.OccConverter.Occ.Core
{
	public struct Memorable<TMemento> where TMemento : class, IMemento, new()
	{
		private int _refcount;

		public int RefCount
		{
			get { return _refcount; }
		}

		public void AddRef()
		{
			_refcount++;
		}

		public void Release()
		{
			_refcount--;
			// The count is decremented before the check, so after the exception it stays at -1.
			if(_refcount < 0) throw new Exception("_refcount < 0");
		}

		/// <summary>
		/// Returns null when nothing references the object or recording is disabled; otherwise
		/// returns the episode's memento for self, creating and registering it on the object's
		/// first edit.
		/// </summary>
		public TMemento StartEdit(IMemorable self)
		{
			if (_refcount == 0) return null;

			if (!Document.Current.History.Enabled) return null;

			IMemory memory = Document.Current.History;
			TMemento memento = memory[self] as TMemento;
			if (memento == null)
			{
				memento = new TMemento();
				memory[self] = memento;
			}
			return memento;
		}
	}
}
