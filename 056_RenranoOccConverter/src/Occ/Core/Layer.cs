/*
 * A named layer that holds at most one element per Type, with its name and element table recorded
 * for undo. Each change calls StartEdit first, so the episode snapshot is taken before the
 * mutation, and ends with Touch. While stored, elements hold a history reference and, when they
 * implement ILayerElement, a back reference to the layer.
 */
using System;
using System.Collections.Generic;

namespace Renrano.OccConverter.Occ.Core
{
	class Layer : BreathObject, ILayer, IMemorable
	{
		private Memorable<MementoByBackup<Backup>> _memorable;
		private string _name;
		private bool _selected;
		private Dictionary<Type, object> _elements = new Dictionary<Type, object>();

		internal Layer(string name)
		{
			_name = name;
		}

		public T GetElement<T>()
		{
			return (T)GetElement(typeof(T));
		}

		public object GetElement(Type type)
		{
			object value;
			if (_elements.TryGetValue(type, out value))
			{
				return value;
			}
			return null;
		}

		public bool HasElement<T>()
		{
			return HasElement(typeof(T));
		}

		public bool HasElement(Type type)
		{
			return _elements.ContainsKey(type);
		}


		void IMemorable.AddRef()
		{
			_memorable.AddRef();
		}

		void IMemorable.Release()
		{
			_memorable.Release();
		}

		public bool RemoveElement<T>()
		{
			return RemoveElement(typeof(T));
		}

		/// <summary>
		/// Removal goes through SetElement with null, so it is recorded like any other edit.
		/// </summary>
		public bool RemoveElement(Type type)
		{
			if (HasElement(type))
			{
				SetElement(type, null);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Selection is not part of the Backup, so undo and redo leave it unchanged.
		/// </summary>
		internal void Select(bool flag)
		{
			_selected = flag;
		}

		public void SetElement<T>(T element)
		{
			SetElement(typeof(T), element);
		}

		/// <summary>
		/// Any previous element under the same key is released and loses its back reference before
		/// the new one is stored; a null elm removes the key instead.
		/// </summary>
		public void SetElement(Type type, object elm)
		{
			_memorable.StartEdit(this);

			{
				object old = GetElement(type);
				History.Release(old);
				{
					ILayerElement value = old as ILayerElement;
					if (value != null) value.Layer = null;
				}

				if (elm == null)
				{
					_elements.Remove(type);
				}
				else
				{
					_elements[type] = elm;
					History.AddRef(elm);

					{
						ILayerElement value = elm as ILayerElement;
						if (value != null) value.Layer = this;
					}
				}
			}

			Touch();
		}

		public override string ToString()
		{
			return _name;
		}

		public IEnumerable<KeyValuePair<Type, object>> Elements
		{
			get { return _elements; }
		}

		public bool IsSelected
		{
			get { return _selected; }
		}

		public string Name
		{
			get { return _name; }
			set
			{
				_memorable.StartEdit(this);
				_name = value;
				Touch();
			}
		}

		private class Backup : Backup<Layer>
		{
			private string _name;

			protected override void BackupFrom(Layer src)
			{
				_name = src._name;
				// Elements are copied by reference; only the table is duplicated.
				foreach (KeyValuePair<Type, object> pair in src._elements)
				{
					_elements.Add(pair.Key, pair.Value);
				}
			}

			protected override void RecoveryTo(Layer dst)
			{
				dst._name = _name;
				// Restored elements gain a reference before the current ones are released, so an
				// element present in both does not pass through zero.
				foreach (KeyValuePair<Type, object> pair in _elements)
					History.AddRef(pair.Value);
				foreach (KeyValuePair<Type, object> pair in dst._elements)
					History.Release(pair.Value);
				dst._elements.Clear();
				foreach (KeyValuePair<Type, object> pair in _elements)
				{
					dst._elements.Add(pair.Key, pair.Value);
				}
			}

			private Dictionary<Type, object> _elements = new Dictionary<Type, object>();
		}

	}
}
