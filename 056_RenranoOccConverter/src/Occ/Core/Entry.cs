/*
 * Represents one node of the document tree: an entity, a layer, a caption, an enabled flag, a
 * type-keyed set of elements and a child EntryCollection. Undoable setters call StartEdit on the
 * _memorable field before the change and Touch after it. Touch climbs through the owning
 * collection to the document, so any edit stamps every ancestor. Entity, layer and element objects
 * are counted through History.AddRef and History.Release as they are attached and detached. The
 * nested Backup captures and restores these fields.
 */
using System;
using System.Collections.Generic;
namespace Renrano.OccConverter.Occ.Core
{
    class Entry : BreathObject, IEntry, IMemorable
    {
        private class Backup : Occ.Core.Backup<Entry>
        {
            /// <summary>
            /// References are copied as they are, but the dictionary itself is copied, so later
            /// element edits on the entry do not change the snapshot.
            /// </summary>
            protected override void BackupFrom(Entry self)
            {
                _entity = self._entity;
                _layer = self._layer;
                _caption = self._caption;
                _enabled = self._enabled;

                _elements = new Dictionary<Type, object>();
                foreach (var pair in self._elements)
                    _elements.Add(pair.Key, pair.Value);
            }

            private object _entity;
            private ILayer _layer;
            private string _caption;
            private bool _enabled;
            private Dictionary<Type, object> _elements;

            protected override void RecoveryTo(Entry self)
            {
                self.AttachEntity(_entity);
                self.AttachLayer(_layer);
                self._caption = _caption;
                self._enabled = _enabled;

                // AddRef on the restored elements runs before Release on the current ones, so an
                // element held by both is never released before it is referenced again.
                foreach (var pair in _elements)
                    History.AddRef(pair.Value);
                foreach (var pair in self._elements)
                    History.Release(pair.Value);
                self._elements.Clear();
                foreach (var pair in _elements)
                    self._elements.Add(pair.Key, pair.Value);
            }
        }

        #region .ctor
        /// <summary>
        /// The entry calls its own IMemorable.AddRef at creation, which goes to _memorable.
        /// </summary>
        public Entry(EntryCollection owner)
        {
            _owner = owner;
            _subentries = new EntryCollection(this);
            (this as IMemorable).AddRef();
        }
        #endregion

        #region UT
        /// <summary>
        /// Only attaches: it neither calls StartEdit nor touches, so callers such as SetElement do
        /// both. A null element removes the key; the previous element, if any, is released first.
        /// </summary>
        public void AttachElement(Type type, object elm)
        {
            History.Release(GetElement(type));
            if (elm == null)
            {
                _elements.Remove(type);
            }
            else
            {
                _elements[type] = elm;
                History.AddRef(elm);

                // ★語弊を生みそう。まぁ利便性優先で
                IElement ent = elm as IElement;
                if (ent != null)
                    ent.Entry = this;
            }
        }

        private void AttachEntity(object entity)
        {
            History.Release(_entity);
            _entity = entity;
            History.AddRef(_entity);
        }

        private void AttachLayer(ILayer layer)
        {
            History.Release(_layer);
            _layer = layer;
            History.AddRef(_layer);
        }

        /// <summary>
        /// A missing element gives null, so for a value type T the cast throws
        /// NullReferenceException.
        /// </summary>
        public T GetElement<T>()
        { return (T)GetElement(typeof(T)); }

        public object GetElement(Type type)
        {
            object elm;
            return _elements.TryGetValue(type, out elm) ? elm : null;
        }

        public bool HasElement<T>()
        { return HasElement(typeof(T)); }

        public bool HasElement(Type type)
        { return _elements.ContainsKey(type); }

        void IMemorable.AddRef()
        { _memorable.AddRef(); }

        void IMemorable.Release()
        { _memorable.Release(); }

        public void Initialize(int id)
        {
            _id = id;
            Touch();
        }

        public bool RemoveElement<T>()
        { return RemoveElement(typeof(T)); }

        public bool RemoveElement(Type type)
        {
            if (!HasElement(type))
                return false;
            SetElement(type, null);
            return true;
        }

        /// <summary>
        /// Only sets the flag read by IsSelected; it records no edit, does not touch, and Backup
        /// does not store it.
        /// </summary>
        public void Select(bool selected)
        { _selected = selected; }

        public void SetElement<T>(T element)
        { SetElement(typeof(T), element); }

        public void SetElement(Type type, object elm)
        {
            _memorable.StartEdit(this);
            AttachElement(type, elm);
            Touch();
        }

        /// <summary>
        /// Example: id 7, caption "Wall" and an entity of type Box give "No.007 Wall &lt;Box&gt;";
        /// with no caption the result is "No.007 &lt;Box&gt;"; with no entity the type shows as
        /// "(empty)".
        /// </summary>
        public override string ToString()
        {
            var typeName = _entity != null ? _entity.GetType().Name : "(empty)";
            return (_caption != null)
                ? string.Format("No.{0:d3} {1} <{2}>", _id, _caption, typeName)
                : string.Format("No.{0:d3} <{1}>", _id, typeName);
        }

        public override void Touch()
        {
            base.Touch();
            _owner.Touch();
        }
        #endregion

        #region P
        public string Caption
        {
            get { return _caption; }
            set
            {
                _memorable.StartEdit(this);
                _caption = value;
                Touch();
            }
        }

        /// <summary>
        /// Top-level entries, whose collection is owned by the document, have no Parent and depth
        /// 1; their children have depth 2.
        /// </summary>
        public int Depth
        { get { return (Parent != null) ? Parent.Depth + 1 : 1; } }

        public Document Document
        { get { return _owner.Document; } }

        public IEnumerable<KeyValuePair<Type, object>> Elements
        { get { return _elements; } }

        public bool Enabled
        {
            get { return _enabled; }
            set
            {
                _memorable.StartEdit(this);
                _enabled = value;
                Touch();
            }
        }

        public object Entity
        {
            get { return _entity; }
            set
            {
                _memorable.StartEdit(this);
                AttachEntity(value);
                Touch();
            }
        }

        public IEntryCollection Entries
        { get { return _subentries; } }

        public int ID
        { get { return _id; } }

        public bool IsSelected
        { get { return _selected; } }

        public ILayer Layer
        {
            get { return _layer; }
            set
            {
                _memorable.StartEdit(this);
                AttachLayer(value);
                Touch();
            }
        }

        public IEntryCollection Owner
        { get { return _owner; } }

        public IEntry Parent
        { get { return _owner.Owner as IEntry; } }

        /// <summary>
        /// Filled from the last slot upward by walking parents. Example: entry 4 under top-level
        /// entry 1 has depth 2 and path {1, 4}, which Document.FindEntry resolves back to this
        /// entry.
        /// </summary>
        public int[] Path
        {
            get
            {
                var pathLen = Depth;
                var path = new int[pathLen];
                IEntry entry = this;
                while (--pathLen >= 0)
                {
                    path[pathLen] = entry.ID;
                    entry = entry.Parent;
                }
                return path;
            }
        }

        /// <summary>
        /// Joins the path with dots, so {1, 4} gives "1.4", the form that
        /// Document.FindEntry(string) parses.
        /// </summary>
        public string PathString
        {
            get
            {
                var path = Path;
                var id = path[0].ToString();
                for (int i = 1; i < path.Length; ++i)
                    id += "." + path[i].ToString();
                return id;
            }
        }
        #endregion

        private string _caption;
        private object _entity;
        private int _id;
        private ILayer _layer;
        private Memorable<MementoByBackup<Backup>> _memorable;
        private readonly EntryCollection _owner;
        private bool _selected;
        private readonly EntryCollection _subentries;

        // 要素は属性だから
        private readonly Dictionary<Type, object> _elements = new Dictionary<Type, object>();
        private bool _enabled = true;
    }
}
