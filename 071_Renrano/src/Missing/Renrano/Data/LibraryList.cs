/*
 * Keeps a project's libraries in an event-raising list and, once Initalize has set a history,
 * records each insert, removal and clear in the ListChangeRecord that mementos.StartEdit returns.
 * Replay and Rollback call back into Add and Remove with _replaying set, so those calls record
 * nothing. While mementos.RefCount is not negative, History counts added libraries and releases
 * removed ones; IMemorable.AddRef and Release do the same for the whole list.
 */
using System.Collections.Generic;
using Renrano.Core;
using Renrano.Utility.Collection;

namespace Renrano.Data
{
    /// <summary>
    /// The libraries a project holds (Project.Libraries, IProjectManagerData.ProjectHasLibraries).
    /// Once Initalize has tied it to a history, every add and remove marks the project changed and
    /// is recorded for undo and redo, as DeviceBlockList does for device blocks.
    /// </summary>
    public class LibraryList : RaiseEventList<ProjectHasLibrary>, IMemorable
    {
        private History _history;
        private Memorable<ListChangeRecord> mementos;
        /// <summary>
        /// True only inside Replay or Rollback, so the list changes they make neither mark the
        /// project changed nor open another edit.
        /// </summary>
        private bool _replaying;

        public LibraryList() : base()
        {
        }

        public LibraryList(IEnumerable<ProjectHasLibrary> libraries) : base(libraries)
        {
        }

        public void Initalize(History history)
        {
            _history = history;
        }

        protected override void InsertItem(int index, ProjectHasLibrary item)
        {
            // Inserted before the history check, so without a history (before Initalize) the list
            // still works as a plain list.
            base.InsertItem(index, item);
            if (_history == null || _replaying)
                return;
            _history.ChangedProject();
            mementos.StartEdit(_history, this).OnPut(item);
            if (mementos.RefCount >= 0)
                History.AddRef(item);
        }

        protected override void RemoveItem(int index)
        {
            // Read before the base removal, which would shift the next library into this index.
            var item = this[index];
            if (_history != null && !_replaying)
            {
                _history.ChangedProject();
                mementos.StartEdit(_history, this).OnRemove(item);
                if (mementos.RefCount >= 0)
                    History.Release(item);
            }
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            if (_history != null && !_replaying)
            {
                _history.ChangedProject();
                var memento = mementos.StartEdit(_history, this);
                // Every held library is recorded and released one by one before base.ClearItems
                // empties the list, so a rollback can put them all back.
                foreach (var item in this)
                {
                    memento.OnRemove(item);
                    if (mementos.RefCount >= 0)
                        History.Release(item);
                }
            }
            base.ClearItems();
        }

        #region IMemorable
        void IMemorable.AddRef()
        {
            mementos.AddRef();
            foreach (var item in this)
                History.AddRef(item);
        }

        void IMemorable.Release()
        {
            mementos.Release();
            foreach (var item in this)
                History.Release(item);
        }

        IEnumerable<int> IMemorable.TargetIds => null;

        bool IMemorable.IsRecalcTearDrop => false;

        int IMemorable.Priority => 10;
        #endregion

        /// <summary>
        /// Undo record of one edit: the libraries added and removed. A library added and removed in
        /// the same edit is kept in neither set.
        /// </summary>
        private class ListChangeRecord : Memento<LibraryList>
        {
            private readonly HashSet<ProjectHasLibrary> _addedItems = new HashSet<ProjectHasLibrary>();
            private readonly HashSet<ProjectHasLibrary> _removedItems = new HashSet<ProjectHasLibrary>();

            public override IEnumerable<int> TargetIds => new int[0];

            public void OnPut(ProjectHasLibrary item) => _addedItems.Add(item);

            public void OnRemove(ProjectHasLibrary item)
            {
                // An item put and then removed in the same edit cancels out; an item removed and
                // then put back stays in both sets, so replaying removes it and adds it again.
                if (!_addedItems.Remove(item))
                    _removedItems.Add(item);
            }

            public override void Replay(LibraryList self)
            {
                self._replaying = true;
                try
                {
                    // Removals run before additions here and the reverse in Rollback; Add appends,
                    // so a library restored either way lands at the end of the list.
                    foreach (var item in _removedItems)
                        self.Remove(item);
                    foreach (var item in _addedItems)
                        self.Add(item);
                }
                finally { self._replaying = false; }
            }

            public override void Rollback(LibraryList self)
            {
                self._replaying = true;
                try
                {
                    foreach (var item in _addedItems)
                        self.Remove(item);
                    foreach (var item in _removedItems)
                        self.Add(item);
                }
                finally { self._replaying = false; }
            }
        }
    }
}
