/*
 * Keeps at most one netlist dialog per project in a static dictionary keyed by the project's
 * Shadow string, and the static helpers open, reuse, hide or close it. Each dialog binds its
 * connection and part grids to a NetListViewModel and adds column sorting to both grids. On
 * activation it copies the drawing's current selection into the grid selections. Changes to filter
 * text or filter type rebuild one shared SearchEngine and install a filter on the grid's default
 * collection view. The view model's close command goes back through DoClose, so the dictionary
 * entry is removed as well.
 */
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Controls;
using SystemReactive = System.Reactive;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.Type;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Data;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for ConnectionInfoManagerDialog.xaml
    /// </summary>
    public partial class ConnectionInfoManagerDialog : RenranoWindow, IDisposable, IConnectionInfoManagerDialog
    {
        /// <summary>
        /// Registry of open dialogs keyed by project Shadow; a project with a null Shadow never
        /// gets an entry.
        /// </summary>
        private static Dictionary<string, ConnectionInfoManagerDialog> _dialogs = new Dictionary<string, ConnectionInfoManagerDialog>();
        /// <summary>
        /// Returns null when the project, its Project or its Shadow is null, or when no dialog is
        /// registered for that key.
        /// </summary>
        public static ConnectionInfoManagerDialog GetInstance(IProjectManager project)
        {
            var name = project?.Project?.Shadow;
            if (name == null)
                return null;

            if (_dialogs.ContainsKey(name))
                return _dialogs[name];

            return null;
        }
        public static void DoOpen(IProjectManager project)
        {
            var name = project?.Project?.Shadow;
            if (name == null)
                return;

            // A null result here means no dialog is registered for this project.
            var dialog = _dialogs.At(name);
            // A visible dialog is only brought to the front, so a second open request never
            // creates a duplicate window.
            if (dialog != null && dialog.IsVisible)
            {
                dialog.Activate();
                return;
            }
            // A registered but hidden or closed dialog is disposed and replaced by a new instance,
            // which is registered before Show.
            dialog?.SafeDispose();
            _dialogs[name] = new ConnectionInfoManagerDialog(project);
            _dialogs[name].Show();
        }
        public static void DoClose(IProjectManager project)
        {
            var name = project?.Project?.Shadow;
            if (name == null)
                return;

            var dialog = _dialogs.At(name);
            if (dialog == null)
                return;
            // Close runs before dispose and removal; the close command also reaches this method
            // through the subscription in _add_event_listener.
            dialog?.Close();
            dialog?.SafeDispose();
            _dialogs.Remove(name);
        }
        public static void SetVisibility(IProjectManager project, bool is_visible)
        {
            var name = project?.Project?.Shadow;
            if (name == null)
                return;

            var dialog = _dialogs.At(name);
            if (dialog == null) 
                return;
            try
            {
                // A zero window handle means the window has no live handle, so the entry is
                // dropped instead of toggled; any exception while changing Visibility also drops
                // it.
                if (dialog.Hwnd != IntPtr.Zero)
                    dialog.Visibility = is_visible ? Visibility.Visible : Visibility.Collapsed;
                else
                    _dialogs.Remove(name);
            }
            catch
            {
                _dialogs.Remove(name);
            }
        }
        /// <summary>
        /// Explicit interface member that reads and writes the window's own DialogResult.
        /// </summary>
        bool? Interface.UI.IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }
        public override bool DoOk() => false;

        IProjectManager _project_manager;
        NetListViewModel _vmodel;
        GridViewSortHelper _connectioninfo_sorthelper;
        GridViewSortHelper _partinfo_sorthelper;
        SearchEngine _search_engine;

        /// <summary>
        /// Refreshes the view model first so that the grid rows exist before the drawing's
        /// selection is matched against them.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            _vmodel?.UpdateViewModel();
            // Both change guards stay open, connection outer and part inner, for the whole
            // selection rebuild.
            using(_vmodel.connectionChangeGuard.CreateSection_Change(true))
            {
                using (_vmodel.partChangeGuard.CreateSection_Change(true))
                {
                    _update_selecteditems();
                }
            }
        }
        /// <summary>
        /// InitializeComponent must run before the grid fields are used, and the view model must
        /// exist before _add_event_listener subscribes to its properties.
        /// </summary>
        public ConnectionInfoManagerDialog(IProjectManager project)
        {
            InitializeComponent();
            _project_manager = project;
            _vmodel = new NetListViewModel(_project_manager.Project.ConnectionInfos, project.SchematicEnvironment.Colors, project);
            _add_event_listener();
            _connectioninfo_sorthelper = new GridViewSortHelper(ctlConnectionInfo);
            _connectioninfo_sorthelper.AutoRegistHandler();
            _partinfo_sorthelper = new GridViewSortHelper(ctlPartInfo);
            _partinfo_sorthelper.AutoRegistHandler();
            this.DataContext = _vmodel;
        }
        private void _add_event_listener()
        {
            // Routes the close command through the static DoClose so that closing from inside the
            // dialog also removes the registry entry.
            _vmodel.CloseCommand.Subscribe(_ => { ConnectionInfoManagerDialog.DoClose(_project_manager); });
            ctlConnectionInfo.InputBindings.Add(new InputBinding(_vmodel.DeleteConnectionInfoCommand, new KeyGesture(Key.Delete)));
            ctlPartInfo.InputBindings.Add(new InputBinding(_vmodel.DeletePartInfoCommand, new KeyGesture(Key.Delete)));

            _vmodel.ConnectionFilterText.Subscribe(_ => _do_filter(true));
            _vmodel.PartFilterText.Subscribe(_ => _do_filter(false));
            // A change of filter type resets the text to the wildcard, which both filter
            // predicates treat as "show every row".
            _vmodel.ConnectionFilterType.Subscribe(_ => { _vmodel.ConnectionFilterText.Value = "*"; });
            _vmodel.PartFilterType.Subscribe(_ => { _vmodel.PartFilterText.Value = "*"; });
        }

        public void Dispose()
        {
            _vmodel.SafeDispose();
        }

        /// <summary>
        /// Copies the grid's multi-selection into the view model as an array, skipping items that
        /// are not ConnectionViewModel.
        /// </summary>
        private void _event_selection_changed_connection_info(object sender, SelectionChangedEventArgs e)
        {
            _vmodel.SelectedConnectionInfos.Value = ctlConnectionInfo.SelectedItems.OfType<ConnectionViewModel>().ToArray();
        }
        private void _event_selection_changed_part_info(object sender, SelectionChangedEventArgs e)
        {
            _vmodel.SelectedPartInfos.Value = ctlPartInfo.SelectedItems.OfType<PartInfoEntry>().ToArray();
        }
        /// <summary>
        /// Gives every checkbox in the connection list the same group name when it loads.
        /// </summary>
        private void _checkbox_loaded_connection_infos(object sender, RoutedEventArgs e)
        {
            (sender as VisibleCheckBox).GroupName = "Connection_Info_List";
        }
        /// <summary>
        /// Returns early when no data core is current. Otherwise it replaces both grid selections
        /// with rows that match the drawing selection.
        /// </summary>
        private void _update_selecteditems()
        {
            var data_core = _project_manager.ParentWindow.CurrentDataCore;
            if (data_core == null)
                return;

            var connectioninfo_selected_items = ctlConnectionInfo.SelectedItems;
            // The previous grid selection is cleared even when the drawing has no selected lines,
            // so the grid ends with nothing selected.
            connectioninfo_selected_items.Clear();
            var selected = data_core.TempDataManager.SelectedObjects;
            if(selected.ConnectionLineIDs.Any())
            {
                var text_linewidth = selected.Objects.OfType<DrawingConnectionLineBase>().ToArray();
                // Lines are matched by group name. For example, two selected segments of net "N1"
                // give the set {"N1"}, so only the N1 row is selected, and only once.
                var group_names = text_linewidth.Select(a => a.ConnectedGroupName).ToHashSet();
                var to_select = _vmodel.ConnectionInfos.Value.Where(a => group_names.Contains(a.ConnectedGroupName.Value)).ToArray();
                for(int i = 0; i < to_select.Length; i++)
                {
                    var connection_info = to_select[i];
                    ctlConnectionInfo.SelectedItems.Add(connection_info);
                }
            }
            ctlPartInfo.SelectedItems.Clear();
            if (selected.SymbolIDs.Any())
            {
                var symbols = selected.SymbolValues.ToArray();
                // A selected value that is not a Symbol adds null to the set, so it matches only
                // part rows whose Reference is null.
                var symbol_refs = symbols.Select(a => (a as Symbol)?.Reference).ToHashSet();
                var to_select = _vmodel.PartInfos.Value.Where(a => symbol_refs.Contains(a.Reference)).ToArray();
                for(int i = 0; i < to_select.Length; i++)
                {
                    var part_info = to_select[i];
                    ctlPartInfo.SelectedItems.Add(part_info);
                }
            }
        }

        /// <summary>
        /// One _search_engine field serves both grids, so the most recent call sets the pattern
        /// that either filter uses when its view filters again.
        /// </summary>
        private void _do_filter(bool is_connection_info_filter)
        {
            if (is_connection_info_filter)
            {
                var view = CollectionViewSource.GetDefaultView(_vmodel.ConnectionInfos.Value);
                if (view != null)
                {
                    // Empty text is replaced by the wildcard before the engine is built, so an
                    // empty box shows all rows.
                    if (_vmodel.ConnectionFilterText.Value.IsEmpty())
                        _vmodel.ConnectionFilterText.Value = "*";
                    _search_engine = new SearchEngine(_vmodel.ConnectionFilterText.Value, false, true, false);
                    // Assigning Filter makes the collection view apply the predicate again to
                    // every row.
                    view.Filter = _connectioninfo_filter;
                }
            }
            else
            {
                var view = CollectionViewSource.GetDefaultView(_vmodel.PartInfos.Value);
                if (view != null)
                {
                    if (_vmodel.PartFilterText.Value.IsEmpty())
                        _vmodel.PartFilterText.Value = "*";
                    _search_engine = new SearchEngine(_vmodel.PartFilterText.Value, false, true, false);
                    view.Filter = _partinfo_filter;
                }
            }
        }
        private bool _connectioninfo_filter(object item)
        {
            // Rows that are not ConnectionViewModel are always hidden.
            if (!(item is ConnectionViewModel info))
                return false;
            if (_is_wild_card_only(_vmodel.ConnectionFilterText.Value))
                return true;

            switch (_vmodel.ConnectionFilterType.Value.ToBitType())
            {
                case ConnectionInfoFilterType.BitType.ConnectedGroupName:
                    return _search_engine.IsHit(info.ConnectedGroupName.Value);
                case ConnectionInfoFilterType.BitType.ConnectedPins:
                    // A connection matches if the string form of any one of its pins is a hit.
                    var pins = info.ConnectedPins.Value.ToArray();
                    for (int i = 0; i < pins.Length; i++)
                    {
                        var pin = pins[i];
                        if (_search_engine.IsHit(pin.ToString()))
                            return true;
                    }
                    return false;
                case ConnectionInfoFilterType.BitType.PinCount:
                    // The pin count is matched as its decimal text; a count of 12 is tested as
                    // "12", so a pattern for "1" depends on SearchEngine's matching rules.
                    return _search_engine.IsHit(info.PinCount.Value.ToString());
                // An unrecognised filter type hides every row.
                default:
                    return false;
            }
        }
        private bool _partinfo_filter(object item)
        {
            if (!(item is PartInfoEntry info))
                return false;

            if (_is_wild_card_only(_vmodel.PartFilterText.Value))
                return true;

            // Each filter type tests one text field of the part; a type with no case here falls
            // through and hides the row.
            switch (_vmodel.PartFilterType.Value.ToBitType())
            {
                case PartInfoFilterType.BitType.Reference:
                    return _search_engine.IsHit(info.Reference);
                case PartInfoFilterType.BitType.ComponentName:
                    return _search_engine.IsHit(info.ComponentName);
                case PartInfoFilterType.BitType.Value:
                    return _search_engine.IsHit(info.Value);
            }
            return false;
        }
        /// <summary>
        /// Only the exact string "*" counts; "**" or " *" still go through the search engine.
        /// </summary>
        private bool _is_wild_card_only(string filter_text)
        {
            return filter_text == "*";
        }
    }
}
