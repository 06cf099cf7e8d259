/*
 * Holds one open document: a tree of entries, a layer collection, an undo History, build tasks,
 * file-path bookkeeping and two selection sets, plus a static Current document. Every selection
 * change touches the document and raises its change event. The two selections exclude each other:
 * selecting an entry clears the layer selection, and selecting a layer clears the entry selection.
 * The entry selection also follows History, so when its age changes, entries that can no longer be
 * found by path are dropped. IsModified compares the History age recorded when FilePath was last
 * set with the current age.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Linq;
namespace Renrano.OccConverter.Occ.Core
{
    public class Document : BreathObject, IMemorable
    {
        #region p.MySelectedEntries
        public class SelectedEntryCollection : Set<IEntry>
        {
            internal SelectedEntryCollection(Document doc)
            {
                _doc = doc;
                // This subscription needs History to exist already; _history is a field
                // initializer, so it is set before the Document constructor body creates this
                // collection.
                _doc.History.AgeChanged += (sender, e) =>
                    Normalize();
            }

            /// <summary>
            /// Duplicates are ignored without an event; otherwise the added item becomes _top, the
            /// most recently chosen entry, and any layer selection is cleared.
            /// </summary>
            public void Add(IEntry item)
            {
                if (Contains(item))
                    return;

                _doc.Touch();
                _top = (Entry)item;
                _top.Select(true);
                base.Add(item);
                _doc.FireSelectedEntryChanged();
                if (_top != null)
                    _doc.SelectedLayers.Clear();
            }

            public void Clear()
            {
                if (Count == 0)
                    return;

                _doc.Touch();
                _top = null;
                foreach (Entry entry in this)
                    entry.Select(false);
                base.Clear();
                _doc.FireSelectedEntryChanged();
            }

            /// <summary>
            /// Drops selected entries whose Path no longer resolves in the document, for example
            /// after an undo removes them; Reset runs only when something was dropped, so no event
            /// fires otherwise.
            /// </summary>
            internal void Normalize()
            {
                IEntry[] normal = this.Where(e => _doc.FindEntry(e.Path) != null).ToArray();
                if (normal.Length != Count)
                    Reset(normal);
            }

            /// <summary>
            /// When the removed item was _top, the first remaining item in enumeration order
            /// becomes the top, or null once the set is empty.
            /// </summary>
            public bool Remove(IEntry item)
            {
                if (!base.Remove(item))
                    return false;

                _doc.Touch();
                (item as Entry).Select(false);
                if (item == _top)
                {
                    var it = GetEnumerator();
                    _top = it.MoveNext() ? (Entry)it.Current : null;
                }
                _doc.FireSelectedEntryChanged();
                return true;
            }

            /// <summary>
            /// Replaces the whole selection; _top ends as the last entry enumerated, and the touch
            /// and event happen even when the new set equals the old one. An empty input leaves
            /// _top null and the layer selection untouched.
            /// </summary>
            public void Reset(IEnumerable<IEntry> entries)
            {
                // 古いやつを外す
                foreach (Entry entry in this)
                    entry.Select(false);

                _top = null;
                base.Clear();

                foreach (Entry entry in entries)
                {
                    _top = entry;
                    _top.Select(true);
                    base.Add(entry);
                }

                _doc.Touch();
                _doc.FireSelectedEntryChanged();

                if (_top != null)
                    _doc.SelectedLayers.Clear();
            }

            public IEntry Value
            {
                get { return _top; }
                set
                {
                    // Setting the current top of a one-item selection does nothing; any other
                    // value collapses the selection to just that entry, or empties it for null.
                    // Example: the selection {A, B} with top B, set to B, gives {B}.
                    if (_top == value && Count <= 1)
                        return;

                    _top = null;
                    foreach (Entry entry in this)
                        entry.Select(false);
                    base.Clear();

                    if (value != null)
                    {
                        _top = (Entry)value;
                        _top.Select(true);
                        base.Add(_top);
                    }

                    _doc.Touch();
                    _doc.FireSelectedEntryChanged();

                    if (_top != null)
                        _doc.SelectedLayers.Clear();
                }
            }

            private readonly Document _doc;
            private Entry _top;
        }
        #endregion
        #region p.MySelectedLayers
        /// <summary>
        /// Unlike the entry selection, the layer selection does not follow History age changes.
        /// </summary>
        public class SelectedLayerCollection : Set<ILayer>
        {
            internal SelectedLayerCollection(Document doc)
            { _doc = doc; }

            public void Add(ILayer item)
            {
                if (Contains(item))
                    return;
                _doc.Touch();
                _top = (Layer)item;
                _top.Select(true);
                base.Add(item);
                _doc.FireSelectedLayerChanged();
                if (_top != null)
                    _doc.SelectedEntries.Clear();
            }

            public void Clear()
            {
                if (Count == 0)
                    return;

                _doc.Touch();
                _top = null;
                foreach (Layer layer in this)
                    layer.Select(false);
                base.Clear();
                _doc.FireSelectedLayerChanged();
            }

            public bool Remove(ILayer item)
            {
                if (!base.Remove(item))
                    return false;

                _doc.Touch();
                (item as Layer).Select(false);
                if (item == _top)
                {
                    var it = GetEnumerator();
                    _top = it.MoveNext() ? (Layer)it.Current : null;
                }
                _doc.FireSelectedLayerChanged();
                return true;
            }

            /// <summary>
            /// Swaps only the top layer and leaves other selected layers in place. Example: {L1,
            /// L2} with top L2, set to L3, gives {L1, L3}.
            /// </summary>
            public ILayer Top
            {
                get { return _top; }
                set
                {
                    if (_top == value)
                        return;

                    if( _top != null )
                    {
                        base.Remove(_top);
                        _top.Select(false);
                    }

                    _top = (Layer)value;
                    if( _top != null )
                    {
                        base.Add(_top);
                        _top.Select(true);
                    }

                    _doc.Touch();
                    _doc.FireSelectedLayerChanged();

                    if (_top != null)
                        _doc.SelectedEntries.Clear();
                }
            }

            private readonly Document _doc;
            private Layer _top;
        }
        #endregion

        #region .ctor
        /// <summary>
        /// Static field initializers run before this body, so RootPath is already set when the
        /// first Document copies it into _activePath.
        /// </summary>
        static Document()
        { Current = new Document(); }

        public Document()
        {
            _selectedEntries = new SelectedEntryCollection(this);
            _selectedLayers = new SelectedLayerCollection(this);
            _subentries = new EntryCollection(this);
            _layers = new LayerCollection();
            // Recording the History age now makes a fresh document report IsModified as false.
            _fileage = _history.CurrentAge;
        }
        #endregion

        #region UT
        /// <summary>
        /// History is kept; its current age becomes the saved age, so the cleared document reads as
        /// unmodified.
        /// </summary>
        public void Clear()
        {
            _filepath = null;
            _fileage = _history.CurrentAge;
            _selectedEntries.Clear();
            _selectedLayers.Clear();
            _subentries.Clear();
            _layers.Clear();
            _tasks.Clear();
            _activePath = RootPath;
            Touch();
        }

        public IEnumerable<IEntry> FindEntries(Predicate<IEntry> match)
        { return Entries.FindAllRecursive(match); }

        public IEntry FindEntry(Predicate<IEntry> match)
        { return Entries.FindRecursive(match); }

        public IEntry FindEntry(string entryPathString)
        {
            // A path string such as "1.4.2" becomes {1, 4, 2}; any non-numeric part makes
            // int.Parse throw FormatException.
            var entryids = entryPathString.Split('.');
            var path = new int[entryids.Length];
            for (int i = 0; i < entryids.Length; ++i)
                path[i] = int.Parse(entryids[i]);
            return FindEntry(path);
        }

        /// <summary>
        /// Walks one level per id, descending into the found entry's children; an id missing at any
        /// level gives null. An empty path skips the loop and also returns null, which
        /// ActiveEntries treats as the root.
        /// </summary>
        public IEntry FindEntry(int[] path)
        {
            var pool = Entries;
            IEntry result = null;
            for (int i = 0; i < path.Length; ++i)
            {
                if (!pool.Find(path[i], out result))
                    return null;
                pool = result.Entries;
            }
            return result;
        }
        private void FireFileAgeChanged()
        {
            if (FileAgeChanged != null)
                FileAgeChanged(this, EventArgs.Empty);
        }
        private void FireSelectedEntryChanged()
        {
            if (SelectedEntryChanged != null)
                SelectedEntryChanged(this, EventArgs.Empty);
        }
        private void FireSelectedLayerChanged()
        {
            if (SelectedLayerChanged != null)
                SelectedLayerChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Forwards AddRef to the entry collection and then to the layer collection; Current's
        /// setter routes these calls here when the current document changes.
        /// </summary>
        void IMemorable.AddRef()
        {
            (_subentries as IMemorable).AddRef();
            (_layers as IMemorable).AddRef();
        }

        void IMemorable.Release()
        {
            (_subentries as IMemorable).Release();
            (_layers as IMemorable).Release();
        }

        public override string ToString()
        { return Name ?? "(untitled)"; }
        #endregion

        #region WinForm
        public event EventHandler FileAgeChanged;
        public event EventHandler SelectedEntryChanged;
        public event EventHandler SelectedLayerChanged;
        #endregion

        #region P
        public IEntryCollection ActiveEntries
        {
            get
            {
                // If the active entry has since been removed, the path falls back to the root
                // without a touch, and the top-level entries are returned.
                var entry = FindEntry(_activePath);
                if (entry == null)
                {
                    _activePath = RootPath;
                    return Entries;
                }
                return entry.Entries;
            }
            set
            {
                // A collection owned by the document rather than by an entry has no IEntry owner,
                // so the active path becomes the root.
                var src = value.Owner as IEntry;
                _activePath = (src != null) ? src.Path : RootPath;
                Touch();
            }
        }

        public static Document Current
        {
            get { return _current; }
            set
            {
                // The outgoing document is released before the incoming one gets its AddRef.
                _current.As<IMemorable>(m => m.Release());
                _current = value;
                _current.As<IMemorable>(m => m.AddRef());
            }
        }

        public IEntryCollection Entries
        { get { return _subentries; } }

        public int FileAge
        { get { return _fileage; } }

        public string FilePath
        {
            get { return _filepath; }
            set
            {
                _filepath = value;
                // Setting the path marks the current History age as saved, and IsModified stays
                // false until that age changes. Example: set at age 5, with current age 7,
                // IsModified is true.
                _fileage = _history.CurrentAge;
                FireFileAgeChanged();
                Touch();
            }
        }

        public History History
        { get { return _history; } }

        public bool IsModified
        { get { return _fileage != _history.CurrentAge; } }

        public LayerCollection Layers
        { get { return _layers; } }

        /// <summary>
        /// For a path ending in plan.occ this gives "plan"; with no path it gives null, which
        /// ToString shows as "(untitled)".
        /// </summary>
        public string Name
        { get { return _filepath != null ? Path.GetFileNameWithoutExtension(_filepath) : null; } }

        public SelectedEntryCollection SelectedEntries
        { get { return _selectedEntries; } }

        public IEntry SelectedEntry
        {
            get { return _selectedEntries.Value; }
            set { _selectedEntries.Value = value; }
        }

        public ILayer SelectedLayer
        {
            get { return _selectedLayers.Top; }
            set { _selectedLayers.Top = value; }
        }

        public SelectedLayerCollection SelectedLayers
        { get { return _selectedLayers; } }
        #endregion

        public BuildCollection Tasks
        { get { return _tasks; } }

        private static Document _current;
        private int[] _activePath = RootPath;
        private string _filepath;
        private readonly LayerCollection _layers;
        private readonly History _history = new History();
        /// <summary>
        /// The -1 is replaced in the constructor by the History age.
        /// </summary>
        private int _fileage = -1;
        private readonly SelectedEntryCollection _selectedEntries;
        private readonly SelectedLayerCollection _selectedLayers;
        private readonly EntryCollection _subentries;
        private readonly BuildCollection _tasks = new BuildCollection();
        private static readonly int[] RootPath = new int[] { };
    }
}
