using System;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// View abstraction class.
    /// </summary>
    public abstract class AbstractFootprintListPanel : System.Windows.Controls.DockPanel, System.IDisposable
    {
        /// <summary>
        /// Assigned footprint view model. 
        /// </summary>
        protected PartsObjects.AssignFootPrintViewModel _vm;

        /// <summary>
        /// Grid count of footprint assign dialog.
        /// </summary>
        protected const int FIX_COLUMN_NUM = 6;
        /// <summary>
        /// Column index of top footprint column.
        /// </summary>
        protected const int TOP_FOOTPRINT_COLUMN_INDEX = 3;
        /// <summary>
        /// Column index of bottom footprint column.
        /// </summary>
        protected const int BOTTOM_FOOTPRINT_COLUMN_INDEX = 4;

        /// <summary>
        /// Create new footprint panel.
        /// </summary>
        /// <param name="vm"></param>
        /// <returns></returns>
        public abstract AbstractFootprintListPanel CreateFootprintAssignListPanel(PartsObjects.AssignFootPrintViewModel vm);

        /// <summary>
        /// Returns a section that executes sort and filter when it is disposed.
        /// </summary>
        /// <returns></returns>
        public System.IDisposable LazySpreadSortAndFilter()
        {
            // Sort and filter run once, when the returned section is disposed, so changes made
            // inside a using block trigger a single refresh instead of one per change.
            return new Utility.CSharp.CallbackSection(() => this._execute_sort_and_filter());
        }
        /// <summary>
        /// Implementations must handle being called whenever a returned section is disposed,
        /// including when no change was made.
        /// </summary>
        protected abstract void _execute_sort_and_filter();

        /// <summary>
        /// Add some event listener method.
        /// </summary>
        protected virtual void _add_event_listener()
        {
        }

        /// <summary>
        /// Remove some event listener method.
        /// </summary>
        protected virtual void _remove_event_listener()
        {
        }
        /// <summary>
        /// Dispose this object and it's resources.
        /// </summary>
        public void Dispose()
        {
            // Dispose only detaches listeners; subclasses release resources by overriding
            // _remove_event_listener, and disposing twice calls it twice.
            this._remove_event_listener();
        }
    }
}
