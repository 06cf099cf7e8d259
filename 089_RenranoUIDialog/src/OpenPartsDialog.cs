/*
 * Shows a WPF dialog in which the user picks one or more parts objects (projects, libraries,
 * symbols and other sub types) from the search panels of an OpenPartsViewModel. Construction turns
 * an edit type or sub type into a header, builds the title, loads the view model, applies the
 * saved grid lengths to each panel and hooks view-model property changes through
 * DataContextChanged. The OK command gathers the selected or name-matching items and checks their
 * lock and permission state. It then turns them into PartsBase headers and runs the subclass hooks
 * and custom validators, and only then sets DialogResult to true. Callers read ObjectHeader and
 * ObjectHeaders afterwards, undo and redo swap the whole view model, and a CSV export writes the
 * visible columns of the current results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using static Renrano.Data.IO.SQLite;
using static Renrano.Data.Serialize.Config.AbstractConfig;
using Renrano.Data.Web;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using ListView = System.Windows.Controls.ListView;
using Path = System.IO.Path;
using UclMessageDialog = Renrano.Utility.Dialog.MessageDialog;
using UtilityMessageDialog = Renrano.Utility.Dialog.MessageDialog;
using static System.LM;
using static System.Renrano_;
using static System.Exception_;
using static Renrano.Data.IO.Parts;
using Header = Renrano.Data.IO.Parts.Header;
using static Renrano.UI.Dialog.PartsObjects.Commands;
using static Renrano.Utility.Extension.String_;

namespace Renrano.UI.Dialog
{
    public partial class OpenPartsDialog : RenranoWindow, Renrano.Interface.UI.Dialog.IOpenPartsDialog, Renrano.Interface.UI.IDialog, IDisposable, Renrano.Interface.UI.IFactoryProduct
    {
        /// <summary>
        /// Header used to load the view model and build the title; its SubType also decides panel
        /// layout and whether symbol lock checks apply on OK.
        /// </summary>
        protected Renrano.Data.IO.Parts.Header _ioheader = null;
        protected OpenPartsViewModel _vm = null;
        /// <summary>
        /// The Write bit turns on the lock and writability checks on OK, and the Read bit turns on
        /// the unreadable-file error; Write or ReadWrite also makes the view model load as
        /// writable.
        /// </summary>
        protected FileAccess _file_access;

        PartsBase _object_header;
        /// <summary>
        /// First header produced on OK, with the focused object moved to the front when it is among
        /// the accepted items; set before the subclass hook and validators run.
        /// </summary>
        public PartsBase ObjectHeader
        {
            get
                => _object_header;
            set
                => _object_header = value;
        }

        PartsBase[] _object_headers;
        /// <summary>
        /// Headers for every accepted item, in the same order as ObjectViewModels.
        /// </summary>
        public PartsBase[] ObjectHeaders
        {
            get
                => _object_headers;
            set
                => _object_headers = value;
        }

        ObjectImpl[] _object_view_models;
        /// <summary>
        /// Items accepted by the last OK: either every checked item, or one entry for the first
        /// item whose name matches the typed name.
        /// </summary>
        internal ObjectImpl[] ObjectViewModels
        {
            get
                => _object_view_models;
            set
                => _object_view_models = value;
        }

        string _selected_gate_instance;
        public string SelectedGateInstance
        {
            get
                => _selected_gate_instance;
            set
                => _selected_gate_instance = value;
        }

        string _selected_symbol_group_inst;
        public string SelectedSymbolGroupInstance
        {
            get
                => _selected_symbol_group_inst;
            set
                => _selected_symbol_group_inst = value;
        }

        /// <summary>
        /// Defaults to single selection; the OK lock check treats single-selection symbols
        /// differently from every other case.
        /// </summary>
        SelectionMode _selection_mode = SelectionMode.Single;
        public new SelectionMode SelectionMode
        {
            get
                => _selection_mode;
            set
            {
                // Relies on _vm being loaded by the constructor; the value is pushed to every
                // search panel so they all share one mode.
                _selection_mode = value;
                foreach (var search_impl in _vm.SearchImpls)
                    search_impl.SelectionMode = value;
            }
        }

        /// <summary>
        /// Overrides the per-sub-type visibility chosen in _initialize, so call it after
        /// construction.
        /// </summary>
        public void HiddenVisibleSearchType()
        {
            foreach (var search_impl in _vm.SearchImpls)
                search_impl.VisibleSearchType = Visibility.Hidden;
        }

        /// <summary>
        /// Converts the edit type to a sub type and reuses the sub-type constructor.
        /// </summary>
        public OpenPartsDialog(Renrano.Type.EditType edit_type, FileAccess file_access)
           : this(Renrano.Data.IO.Parts.Header.EditType2SubType(edit_type), file_access)
        {
        }

        /// <summary>
        /// The projects sub type uses a projects header; every other sub type uses an object header with
        /// local (file) spatial.
        /// </summary>
        public OpenPartsDialog(Renrano.Data.IO.Parts.Header.SubTypes sub_type, FileAccess file_access)
        {
            switch (sub_type)
            {
                case Header.SubTypes.projects:
                    _initialize(new Header_projects(Header.Spatials.local), file_access);
                    // The return stops the object-header call below, so _initialize runs exactly
                    // once per construction.
                    return;
            }
            _initialize(new Header_objs(Header.Spatials.local, sub_type), file_access);
        }

        public OpenPartsDialog(Header ioheader, FileAccess file_access)
        {
            _initialize(ioheader, file_access);
        }

        /// <summary>
        /// No-op hook, called on OK for each accepted item's path after its lock query and before
        /// its lock state is stored.
        /// </summary>
        protected virtual void _check_if_conflict_found_and_confirm(string path) { }
        /// <summary>
        /// No-op hook, called on OK after the headers are built and before the custom validators,
        /// so a subclass can adjust them.
        /// </summary>
        protected virtual void _edit_object_header(PartsBase header, PartsBase[] headers) { }

        /// <summary>
        /// Extra OK checks. The list is created in _initialize and set to null in Dispose, so
        /// validators can only be added between those two points.
        /// </summary>
        List<Func<bool>> _custom_validators = null;
        /// <summary>
        /// Order matters: fields, then InitializeComponent, then title, view model, panel layout,
        /// the DataContextChanged hook, and finally DataContext.
        /// </summary>
        void _initialize(Header ioheader, FileAccess file_access)
        {
            _ioheader = ioheader;
            _file_access = file_access;
            _custom_validators = new List<Func<bool>>();

            // Title
            InitializeComponent();
            // Environment headers get a title chosen by element type; every other header gets the
            // generic title.
            if (_ioheader is Header_environments hio)
            {
                Title = String_.F(Message(415), hio.EnvType);
                // Each known element type supplies one message id as the argument to a nested
                // format; unlisted types fall back to the generic title.
                switch (hio.EnvType)
                {
                    case Data.Web.Environment.ElementsType.antenna:
                        Title = String_.F(Message(638), String_.F(Message(1091), Message(1144)));
                        break;
                    case Data.Web.Environment.ElementsType.chip:
                        Title = String_.F(Message(638), String_.F(Message(1091), Message(459)));
                        break;
                    case Data.Web.Environment.ElementsType.emi:
                        Title = String_.F(Message(638), String_.F(Message(1091), Message(709)));
                        break;
                    case Data.Web.Environment.ElementsType.heatsink:
                        Title = String_.F(Message(638), String_.F(Message(1091), Message(740)));
                        break;
                    case Data.Web.Environment.ElementsType.optical:
                        Title = String_.F(Message(638), String_.F(Message(1091), Message(736)));
                        break;
                    case Data.Web.Environment.ElementsType.PCB:
                        Title = String_.F(Message(638), String_.F(Message(1091), Message(1140)));
                        break;
                    case Data.Web.Environment.ElementsType.thermaledge:
                        Title = String_.F(Message(638), String_.F(Message(1091), Message(514)));
                        break;
                    case Data.Web.Environment.ElementsType.dictionary:
                        Title = String_.F(Message(638), String_.F(Message(1091), Message(240)));
                        break;
                    case Data.Web.Environment.ElementsType.cooling:
                        Title = String_.F(Message(638), String_.F(Message(1091), Message(984)));
                        break;
                    case Data.Web.Environment.ElementsType.calculation:
                        Title = String_.F(Message(638), String_.F(Message(1091), Message(453)));
                        break;
                    case Data.Web.Environment.ElementsType.material:
                        Title = String_.F(Message(638), String_.F(Message(1091), Message(157)));
                        break;
                    case Data.Web.Environment.ElementsType.fan:
                        Title = String_.F(Message(638), String_.F(Message(1091), Message(678)));
                        break;
                    case Data.Web.Environment.ElementsType.enclosure:
                        Title = String_.F(Message(638), String_.F(Message(1091), Message(923)));
                        break;
                    default:
                        Title = Message(637);
                        break;
                }                
            }
            else
            {
                Title = Message(637);
            }

            // DataContext
            bool writable = file_access.EqualsAny(FileAccess.Write, FileAccess.ReadWrite);
            // The writable flag is true only for Write or ReadWrite access; Read alone loads a
            // read-only view.
            _vm = OpenPartsViewModel.LoadView(_ioheader, writable);

            foreach (var sv in _vm.SearchImpls)
            {
                // Library searches show the search-type selector, projects and ccm also turn
                // preview off, and every other sub type only hides the selector.
                switch (_ioheader.SubType)
                {
                    case Header.SubTypes.libraries:
                        sv.VisibleSearchType = Visibility.Visible;
                        break;
                    case Header.SubTypes.projects:
                    case Header.SubTypes.ccm:
                        sv.VisibleSearchType = Visibility.Hidden;
                        sv.UsePreview = false;
                        break;
                    default:
                        sv.VisibleSearchType = Visibility.Hidden;
                        break;
                }

                // GridLengths holds the saved layout as column1, column2, row1, row2 at indexes 0
                // to 3. Column1 is fixed at "70.0" for a ucr/oc/ccm panel without detail search,
                // matching the null that SavedWindowLayout stores for that case.
                sv.GridLength_column1 = sv.IsUcrOcCcm && !sv.UseUcrOrCcmDetailSearch ? "70.0" : GridLengths[0].ToStringOrNull();
                sv.GridLength_column2 = GridLengths[1].ToStringOrNull();
                sv.GridLength_row1 = GridLengths[2].ToStringOrNull();
                // Without preview the preview row is collapsed to "0.0" instead of using the saved
                // height.
                if (sv.UsePreview)
                    sv.GridLength_row2 = GridLengths[3].ToStringOrNull();
                else
                    sv.GridLength_row2 = "0.0";
            }
            // Subscribed before DataContext is set, so the first assignment already wires
            // _vm_property_changed to the view model.
            this.DataContextChanged += _window_datacontext_changed;
            DataContext = _vm;
            // Raises the selected-panel change once, so bindings that depend on the initially
            // selected panel refresh.
            _vm.OnPropertyChanged(nameof(_vm.SelectedSearchImpl), _vm.SelectedSearchImpl);
        }

        void IDisposable.Dispose()
        {
            // Runs before any teardown, while the view model is still alive.
            Renrano.Data.IO.Parts.CheckHitProjectinQdb();

            // Clearing DataContext fires the handler with the old model, which removes the
            // property-changed subscription before the handler itself is detached.
            DataContext = null;
            this.DataContextChanged -= _window_datacontext_changed;

            _custom_validators = null;
            _vm?.SafeDispose();
            _vm = null;
            this.DeepDispose();
        }
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// Reverses the layout step in _initialize, using the selected panel. A fixed-width column1
        /// is saved as null so "70.0" is not persisted, and row2 is saved only when preview is on,
        /// which keeps an earlier preview height intact.
        /// </summary>
        protected override void SavedWindowLayout(Cache state)
        {
            if (_vm != null)
            {
                var searchimpl = _vm.SelectedSearchImpl;
                if (searchimpl != null)
                {
                    GridLengths[0] = searchimpl.IsUcrOcCcm && !searchimpl.UseUcrOrCcmDetailSearch
                        ? (GridLength?) null
                        : searchimpl.GridLength_column1.ToGridLengthOrNull();

                    GridLengths[1] = searchimpl.GridLength_column2.ToGridLengthOrNull();
                    GridLengths[2] = searchimpl.GridLength_row1.ToGridLengthOrNull();
                    if (searchimpl.UsePreview)
                        GridLengths[3] = searchimpl.GridLength_row2.ToGridLengthOrNull();
                }

                // The view model saves its own UI state before the base window layout is written.
                _vm.SaveUI();
            }
            base.SavedWindowLayout(state);
        }

        /// <summary>
        /// Keeps Name in step with the focused object, moves focus to OK when Name changes, and
        /// handles the "FocusCancel" notification, which is not a real property, by focusing
        /// Cancel. Focus failures are swallowed.
        /// </summary>
        private void _vm_property_changed(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(SearchImpl.SelectedSearchObject):
                    if (sender is SearchImpl search_impl)
                    {
                        // Clearing the selection clears the name, which in turn moves focus to OK
                        // through the Name case.
                        if (search_impl.SelectedSearchObject == null)
                            _vm.Name = null;
                        else
                            _vm.Name = search_impl.SelectedSearchObject.Name;
                    }
                    break;
                case nameof(_vm.Name):
                    {
                        try
                        {
                            ctlOk.Focus();
                        }
                        catch { }
                    }
                    break;
                case "FocusCancel":
                    {
                        try
                        {
                            ctlCancel.Focus();
                        }
                        catch { }
                    }
                    break;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The selected panel sees each key before the base window handles it.
            if (_vm != null)
            {
                if (_vm.SelectedSearchImpl != null)
                    _vm.SelectedSearchImpl.HookKeyDown(e);
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// CanExecute stays false unless one of three things holds: the name is empty and at least
        /// one item is checked, the focused object's name equals Name, or exactly one listed item
        /// has that name. For example, a typed "R1" shared by two items that are not focused leaves
        /// OK disabled.
        /// </summary>
        protected virtual void _command_binding_can_ok(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null)
                return;

            var searchimpl = _vm.SelectedSearchImpl;
            if (searchimpl == null)
                return;
            {
                var selecteditems = new List<ObjectImpl>();
                var selecteditems_namesame = new List<ObjectImpl>();

                foreach ( var object_impl in _vm.SelectedSearchImpl.SearchObjects.Tap())
                {
                    if (object_impl.IsSelected)
                        selecteditems.Add(object_impl);
                    if (_vm.Name == object_impl.Name)
                        selecteditems_namesame.Add(object_impl);
                }

                if (String_.IsEmpty(_vm.Name))
                {
                    switch (selecteditems.Count)
                    {
                        // With no checked item and no name, OK stays disabled; any count of one or
                        // more falls through to enable it.
                        case 0: return;
                        case 1: break;
                    }
                    e.CanExecute = true;
                }

                if (searchimpl?.SelectedSearchObject?.Name == _vm.Name)
                {
                    e.CanExecute = true;
                }
                else
                {
                    // A single name match enables OK even when the focused object has another
                    // name.
                    if (selecteditems_namesame.Count == 1)
                    {
                        e.CanExecute = true;
                    }            
                }            
            }
        }

        /// <summary>
        /// Collects candidate items, puts the focused one first, and narrows them by the typed
        /// name. It then checks each item's lock, readability and writability and builds the
        /// headers. Each failed check returns early and leaves the dialog open.
        /// </summary>
        private void _command_binding_do_ok(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm == null)
                return;

            var searchimpl = _vm.SelectedSearchImpl;
            if (searchimpl == null)
                return;
            {
                // Lock queries go through the panel's own IO when it has one, otherwise through
                // the default parts IO.
                var io = searchimpl.GetCustomIO() ?? Renrano.Data.IO.Parts.DefaultIO;

                var checkeditems = new List<ObjectImpl>();
                var checkeditems_namesame = new List<ObjectImpl>();

                // The ListView bound to the current results supplies the multi-selection. Picking
                // more than one item asks for confirmation, and answering anything but Yes cancels
                // the OK.
                foreach ( var listview in this.GetDescendantsByType<ListView>())
                {
                    if (listview.ItemsSource == _vm.SelectedSearchImpl.SearchObjects)
                    {
                        var nos = listview.SelectedItems.Count;
                        if ( nos > 1 && UclMessageDialog.Show( String_.F( Message(511), nos), UclMessageDialog.CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                            return;

                        foreach (var item in listview.SelectedItems?.OfType<ObjectImpl>())
                            checkeditems.Add(item);

                        foreach (var item in listview.ItemsSource?.OfType<ObjectImpl>())
                        {
                            if (_vm.Name == item.Name)
                                checkeditems_namesame.Add(item);
                        }
                        break;
                    }
                }

                // When no matching ListView yields items, the IsSelected flags of the results are
                // used instead, with the same confirmation for more than one item.
                if (String_.IsEmpty(checkeditems) && String_.IsEmpty(checkeditems_namesame))
                {
                    var possible_select = _vm.SelectedSearchImpl.SearchObjects.Where(object_impl => object_impl.IsSelected).ToArray(); 
                    if (possible_select.Length > 1 && UclMessageDialog.Show(String_.F(Message(511), possible_select.Length), UclMessageDialog.CaptionType.Question, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                        return;

                    foreach (var item in possible_select)
                        checkeditems.Add(item);

                    foreach (var item in _vm.SelectedSearchImpl.SearchObjects)
                    {
                        if (_vm.Name == item.Name)
                            checkeditems_namesame.Add(item);
                    }
                }

                // Moving the focused object to index 0 makes it the first accepted item and so
                // ObjectHeader.
                if (searchimpl?.SelectedSearchObject != null)
                {
                    if (checkeditems.Contains(searchimpl.SelectedSearchObject))
                    {
                        checkeditems.Remove(searchimpl.SelectedSearchObject);
                        checkeditems.Insert(0, searchimpl.SelectedSearchObject);
                    }
                    if (checkeditems_namesame.Contains(searchimpl.SelectedSearchObject))
                    {
                        checkeditems_namesame.Remove(searchimpl.SelectedSearchObject);
                        checkeditems_namesame.Insert(0, searchimpl.SelectedSearchObject);
                    }
                }

                try
                {
                    // An empty name, or a name equal to the focused object's name, accepts all
                    // checked items. Otherwise only the first name match is accepted; for example,
                    // typing "C5" while "C4" is focused accepts just the first item named "C5".
                    if (String_.IsEmpty(_vm.Name) || searchimpl?.SelectedSearchObject?.Name == _vm.Name)
                    {
                        ObjectViewModels = checkeditems.ToArray();
                    }
                    else
                    {
                        ObjectViewModels = new ObjectImpl[] {
                            checkeditems_namesame.FirstOrDefault()
                        };
                    }

                    bool all_readable = true; // ファイルが存在しないか、ファイルがあり、読み込み権限がある場合にtrue
                    bool all_writable = true; // ファイルが存在しないか、ファイルがあり、書込み権限がある場合にtrue

                    foreach (var item in ObjectViewModels.Tap())
                    {
                        if (item.Readable == false)
                            all_readable = false;
                        if(item.Editable == false)
                            all_writable = false;

                        // Every accepted item's lock state is queried by its path and stored on
                        // the item, even when access is read-only.
                        var locked = io.IsLocked(new IPartsIO_IsLockedArgs()
                        {
                            key = ObjectKey.Create(item.Path),
                            need_touch = true
                        });

                        _check_if_conflict_found_and_confirm(item.Path);

                        item.IsLocked = locked.locked;
                        // A lock held under another signature blocks the whole OK. This applies
                        // only when Write is requested, the panel is not named "Anonymous", and
                        // the case is not single-selection symbols; the message adds the lock's
                        // footer text when one is present.
                        if ((_file_access & FileAccess.Write) == FileAccess.Write)
                        {
                            if (this._ioheader.SubType != Header.SubTypes.symbols ||
                                this.SelectionMode != SelectionMode.Single)
                            {
                                if (_vm.SelectedSearchImplName != "Anonymous" && // not 匿名
                                    locked.locked == true && locked.IsLockedWithCurrentSignature() == false)
                                {
                                    var message = String_.F(Message(615), item.SubType.ToDescriptionString(), item.Name);
                                    if (locked.locked_footer_message.IsPresent())
                                        message = String_.F("{0}\n\n{1}", message, locked.locked_footer_message);
                                    UtilityMessageDialog.Show(message, UtilityMessageDialog.CaptionType.Error, MessageBoxButton.OK);
                                    return;
                                }
                            }
                        }
                    }

                    // Unreadable items are a hard error when Read is requested, while unwritable
                    // items under Write only ask for confirmation.
                    if (!all_readable && (_file_access & FileAccess.Read) == FileAccess.Read)
                    {
                        UtilityMessageDialog.Show(Message(61), UtilityMessageDialog.CaptionType.Error, MessageBoxButton.OK);
                        return;
                    }

                    if (!all_writable && (_file_access & FileAccess.Write) == FileAccess.Write)
                    {
                        if (UtilityMessageDialog.Show(Message(59), UtilityMessageDialog.CaptionType.Error, MessageBoxButton.YesNo) != MessageBoxResult.Yes)
                            return;
                    }

                    // Headers follow the order of ObjectViewModels, so the first header matches
                    // the first accepted item.
                    var headers = new List<PartsBase>();
                    foreach (var ovm in ObjectViewModels)
                        headers.Add(ovm.ToPartsHeader());

                    ObjectHeader = headers.FirstOrDefault();
                    ObjectHeaders = headers.ToArray();

                    _edit_object_header(ObjectHeader, ObjectHeaders);

                    // The first validator that returns false stops the OK without closing the
                    // dialog; validators run in the order they were added.
                    foreach (var validator in _custom_validators)
                    {
                        if (!validator())
                            return;
                    }
                }
                catch (RenranoException ex) when (ex is Renrano.Utility.UnsupportedOperationException || ex is Renrano.Utility.InvalidUnknownModelException)
                {
                    // Only these two exception kinds are shown here, and the dialog stays open;
                    // other exceptions propagate.
                    ex.Trap_ShowMessage();
                    return;
                }
            }

            // Reached only after every check above has passed.
            DialogResult = true;
            return;
        }

        private void _command_binding_can_cancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void _command_binding_do_cancel(object sender, ExecutedRoutedEventArgs e)
        {
            DialogResult = false;
        }

        public override bool DoOk()
        {
            // Goes through the routed command so the normal checks apply; the outcome is reported
            // through DialogResult, not the return value.
            Renrano.UI.Dialog.PartsObjects.Commands.OK.Execute( null, this);
            return false;
        }

        public override bool DoCancel()
        {
            Renrano.UI.Dialog.PartsObjects.Commands.Cancel.Execute( null, this);
            return false;
        }
        private void _command_binding_can_redo(object sender, CanExecuteRoutedEventArgs e)
        {
            // Redo and undo are enabled only while the view model links to a next or previous
            // model.
            e.CanExecute = _vm.Next != null;
        }

        private void _command_binding_can_undo(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _vm.Prev != null;
        }

        private void _command_binding_do_undo(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm.Prev is OpenPartsViewModel prev)
            {
                // Reassigning DataContext fires _window_datacontext_changed, which moves the
                // property-changed subscription to the new model.
                _vm = prev;
                DataContext = _vm;
            }
        }

        private void _command_binding_do_redo(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm.Next is OpenPartsViewModel next)
            {
                _vm = next;
                DataContext = _vm;
            }

        }
        private void _window_datacontext_changed(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is OpenPartsViewModel old)
                old.PropertyChanged -= _vm_property_changed;

            if (e.NewValue is OpenPartsViewModel neo)
            {
                // Removing before adding keeps the handler from being attached twice when the same
                // model is set again.
                neo.PropertyChanged -= _vm_property_changed;
                neo.PropertyChanged += _vm_property_changed;
            }
        }
        private void _command_binding_can_search_objects_execute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }
        private void _command_binding_do_search_objects_execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Running a search from the panel is treated as pressing OK, with the same checks.
            OK.Execute(null, this);
        }

        public void SetSelectedPath(string path)
        {
            // Any failure to select the path is ignored, and nothing happens before a panel is
            // selected.
            try
            {
                if (_vm?.SelectedSearchImpl != null)
                {
                    _vm.SelectedSearchImpl.Select(path);
                }
            }
            catch { }
        }

        public void AddCustomValidator(Func<bool> validator)
        {
            // Throws once Dispose has set the list to null.
            _custom_validators.Add(validator);
        }

        private void _command_binding_can_export_objects_list(object sender, CanExecuteRoutedEventArgs e)
        {
            if (_vm == null)
                return;
            var searchimpl = _vm.SelectedSearchImpl;
            if (searchimpl == null)
                return;
            // Export is offered only for panels backed by a local or master qdb.
            if (!searchimpl.IsQdbLocal && !searchimpl.IsQdbMaster)
                return;
            e.CanExecute = true;
        }

        private void _command_binding_do_export_objects_list(object sender, ExecutedRoutedEventArgs e)
        {
            if (!(DataContext is OpenPartsViewModel vm))
                return;

            var search_impl = vm.SelectedSearchImpl;
            if (search_impl == null)
                return;

            // Raises a CustomAttributes change before the columns are read, so the column set used
            // below is refreshed.
            search_impl.OnPropertyChanged(nameof(search_impl.CustomAttributes));

            try
            {
                // The first row holds the names of the visible columns; each data row below uses
                // the same filter, so cells line up with headers.
                var csvb = CSVSettingConfig.CreateCSVBuilder();

                foreach (var column in search_impl.CustomAttributes)
                {
                    if (column.Visibility == Visibility.Visible)
                        csvb.Write(column.Name);
                }

                csvb.NewLine();
                string File_path = null;
                using (var dialog = FileDialog.CreateSaveCsvFileDialog(csvb.FS, csvb.Encoding))
                {
                    dialog.FileName = "quadcept_objects_list.csv".ValidFileName();
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        File_path = dialog.FileName;
                        // The file system and encoding chosen in the save dialog replace the
                        // builder's defaults before any data is written.
                        csvb.FS = dialog.FS;
                        csvb.Encoding = dialog.Encoding;

                        using (var Navigator = ProgressNavigator.CreateNavigator())
                        {
                            Navigator.CurrentStep = 1;
                            foreach (var object_impl in vm.SelectedSearchImpl.SearchObjects)
                            {
                                foreach (var column_pair in search_impl.CustomAttributes.ToIndexPair())
                                {
                                    if (column_pair.Type2.Visibility == Visibility.Visible)
                                    {
                                        // Cells are normally looked up by column index, for
                                        // example "CustomAttributes[3]" for the fourth column. The listed
                                        // database and timestamp tags are looked up by their own
                                        // name instead.
                                        string column_key = $"CustomAttributes[{column_pair.Type1}]";
                                        if (column_pair.Type2.Tag.EqualsAny("CreateTimeStamp", "DB_IsExpired", "DB_IsCurrentUseData", "DB_IsDownload", "DB_IsForceUpdate", "DB_LatestDataFilePath", "DB_Path", "DB_UpdateTimeStamp", "DB_UserData", "DB_UserLog"))
                                        {
                                            column_key = column_pair.Type2.Tag;
                                        }
                                        // A missing cell is written as an empty string, so every
                                        // row keeps the same number of fields.
                                        var raw = ((GridViewSortHelper.IRow)object_impl).GetCell(column_key) ?? string.Empty;
                                        csvb.Write(raw.ToString());
                                    }
                                }
                                csvb.NewLine();
                            }
                            Navigator.CurrentStep = 1;

                            csvb.ExportCSVFile(File_path);
                            // The success message appears only when the file exists after the
                            // export.
                            if (System.IO.File.Exists(File_path))
                            {
                                MessageDialog.Show(LM.GetResource(567), Renrano.Interface.UI.Dialog.Type.MessageDialog_CaptionType.Information);
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Any export failure is shown to the user and the dialog stays open.
                exception.Trap_ShowMessage();
            }

        }

        /// <summary>
        /// Forwards the interface's DialogResult to the window's own property, so both views share
        /// one value.
        /// </summary>
        bool? Renrano.Interface.UI.IDialog.DialogResult
        {
            get
                => base.DialogResult;
            set
                => base.DialogResult = value;
        }
        
    }
}
