/*
 * Named layers keyed by unique name, with the name table recorded for undo through the same backup
 * scheme as Layer. While the collection holds history references, its layers are counted too:
 * AddRef and Release pass through to every layer, Add references a new layer, and Remove releases
 * the removed one when the edit is recorded.
 */
using System.Collections.Generic;

namespace Renrano.OccConverter.Occ.Core
{
	public class LayerCollection : BreathObject, IMemorable, System.Collections.Generic.IEnumerable<ILayer>
	{
		private Memorable<MementoByBackup<Backup>> _memorable;
		private Dictionary<string, ILayer> _layers = new Dictionary<string, ILayer>();

		public ILayer Add(string name)
		{
			_memorable.StartEdit(this);
			Touch();
			ILayer layer = new Layer(name);
			// Dictionary.Add throws ArgumentException on a duplicate name, after StartEdit and
			// Touch have already run.
			_layers.Add(name, layer);
			if (_memorable.RefCount != 0) History.AddRef(layer);
			return layer;
		}

		public void Clear()
		{
			_layers.Clear();
			Touch();
		}

		public bool Contains(string name)
		{
			return _layers.ContainsKey(name);
		}

		public ILayer Find(string name)
		{
			ILayer layer;
			_layers.TryGetValue(name, out layer);
			return layer;
		}

		public IEnumerator<ILayer> GetEnumerator()
		{
			return _layers.Values.GetEnumerator();
		}

		void IMemorable.AddRef()
		{
			_memorable.AddRef();
			foreach (ILayer layer in _layers.Values)
				History.AddRef(layer);
		}

		void IMemorable.Release()
		{
			_memorable.Release();
			foreach(ILayer layer in _layers.Values)
				History.Release(layer);
		}

		public bool Remove(string name)
		{
			ILayer layer;
			if (!_layers.TryGetValue(name, out layer)) return false;
			Touch();
			// StartEdit returns a memento only when the collection is referenced and recording is
			// enabled, and only then is the layer's reference dropped.
			if (_memorable.StartEdit(this) != null) History.Release(layer);
			return _layers.Remove(name);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return _layers.Values.GetEnumerator();
		}

		public int Count
		{
			get { return _layers.Count; }
		}

		public ILayer this[string name]
		{
			// Throws KeyNotFoundException for an unknown name, whereas Find returns null.
			get { return _layers[name]; }
		}

		private class Backup : Backup<LayerCollection>
		{
			protected override void BackupFrom(LayerCollection src)
			{
				foreach(KeyValuePair<string,ILayer> pair in src._layers)
					_layers.Add(pair.Key, pair.Value);
			}

			protected override void RecoveryTo(LayerCollection dst)
			{
				foreach(KeyValuePair<string,ILayer> pair in _layers)
					History.AddRef(pair.Value);
				foreach(KeyValuePair<string,ILayer> pair in dst._layers)
					History.Release(pair.Value);
				dst._layers.Clear();
				foreach(KeyValuePair<string,ILayer> pair in _layers)
					dst._layers.Add(pair.Key, pair.Value);
			}

			private Dictionary<string, ILayer> _layers = new Dictionary<string, ILayer>();
		}
	}
}
