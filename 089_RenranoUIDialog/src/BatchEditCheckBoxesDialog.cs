/*
 * Shows a non-modal WPF window listing every check box of the parent window's current data core,
 * and edits them through that data core's commands. At most one visible instance is kept through
 * the static `_shown_dialog`, which `DoOpen` reuses or replaces. The window follows active
 * document changes. When the parent's current data core changes, it rebuilds its view model, and
 * it collapses itself when there is no data core. `BatchEditCheckBoxesViewModel` keeps one
 * `CheckBoxBatchEditDialogModel` per check box, in step with the data manager's add and remove
 * events. Each item model turns edits made in the grid into command executions.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;

using Renrano.Command.Schematic.DetailCommand;
using Renrano.Data;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.UserControlLibrary.DockWindow;
using Prism.Commands;

using CheckBox = Renrano.Data.CheckBox;
using Frame = Renrano.Data.Frame;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// BatchEditCheckBoxesDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class BatchEditCheckBoxesDialog : RenranoWindow, IDisposable,
        IBatchEditCheckBoxesDialog
    {
        #region fields

        #region IDataCore fields
        /// <summary>
        /// Data core the list is built from. It is null when the parent has no current data core,
        /// and `_refresh` replaces it.
        /// </summary>
        private IDataCore _data_core;
        #endregion

        private IRenranoWindow _parent_window;

        #region viewmodel

        private BatchEditCheckBoxesViewModel _view_model;

        #endregion

        /// <summary>
        /// Shared by every caller of `DoOpen`. It holds the last instance created, even after that
        /// instance is closed or hidden.
        /// </summary>
        protected static BatchEditCheckBoxesDialog _shown_dialog;

        #endregion

        #region constructors

        /// <summary>
        /// Private, so instances come only from `DoOpen`. `parent_window` must be non-null, because
        /// `_initialize` reaches through it to the document service.
        /// </summary>
        private BatchEditCheckBoxesDialog(IRenranoWindow parent_window)
        {
            _parent_window = parent_window;
            _data_core = parent_window?.CurrentDataCore;
  
            InitializeComponent();

            // The group header is built from four table strings joined in a fixed order: 60016,
            // the resolved 60004, 60046, then the resolved 60026.
            string groupHeaderLeft = LM.GetResource(StringTable.GetString(60004));
            string groupHeaderRight = LM.GetResource(StringTable.GetString(60026));
            string groupHeader = StringTable.GetString(60016) + groupHeaderLeft +
                StringTable.GetString(60046) + groupHeaderRight;
            _group_header.Content = groupHeader;
            _initialize();
            // Attaches header-click sorting to the list view.
            new GridViewSortHelper(_list_view).AutoRegistHandler();
        }

        private void _document_service_active_document_changed(object sender, 
            IDocumentChangedEventArgs e)
        {
            // Rebinds first, so the visibility and title below reflect the new data core.
            _refresh();
            this.Visibility = _data_core != null ? Visibility.Visible : Visibility.Collapsed;
            if (_data_core == null || _data_core.ParentProject == null)
            {
                Title = LM.GetResource(LM.Menus.QualcheckedObject);
                return;
            }
            base.Title =
                String.Format(
                    LM.GetResource(LM.Menus.QualcheckedObject) + StringTable.GetString(60042),
                    System.IO.Path.GetFileName(_data_core.ParentProject.ProjectName));
        }

        #endregion

        #region static methods

        /// <summary>
        /// Walks the visual tree depth first and returns true at the first open `Popup` it meets.
        /// It returns false for a null root or for a tree with no open popup.
        /// </summary>
        public static bool HasOpenPopup(DependencyObject parent)
        {
            if (parent == null) { return false; }

            var count = VisualTreeHelper.GetChildrenCount(parent);
            for (var i = 0; i < count; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);
                if (child is Popup popup && popup.IsOpen)
                {
                    return true;
                }
                else if (HasOpenPopup(child))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region methods

        public void Dispose()
        {
            // Detaches from the document service so a closed dialog no longer reacts to document
            // switches.
            _parent_window.DocumentManager.DocumentService.ActiveDocumentChanged
                -= _document_service_active_document_changed;
            _view_model.SafeDispose(false);
        }

        public override bool DoOk()
        {
            {
                return false;
            }
        }

        /// <summary>
        /// Disposes before the base close handling, so event subscriptions are released as soon as
        /// the window closes.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            Dispose();
            base.OnClosed(e);
        }

        #endregion

        #region event handlers

        private void _close_button_click(object sender, RoutedEventArgs e)
        {
            this.DoCancel();
        }

        /// <summary>
        /// Runs in the preview phase, before the list view's own handling. While a popup inside the
        /// list is open, it changes nothing.
        /// </summary>
        private void _data_grid_obj_preview_mouse_left_button_down(object sender, MouseButtonEventArgs e)
        {
            var targetDataGrid = (ListViewEx)sender;

            if (HasOpenPopup(targetDataGrid)) { return; }

            // Hit-tests at the click point and climbs to the enclosing `ListViewItem`. Clicks on
            // headers or empty space, or on rows whose data is not an item model, leave the
            // selection as it was.
            var hitTestResult = VisualTreeHelper.HitTest(
                targetDataGrid, e.GetPosition(targetDataGrid));
            if (hitTestResult == null) { return; }

            var dp = hitTestResult.VisualHit;
            var parentItem = dp?.FindAncestor<ListViewItem>();
            var item = parentItem?.DataContext;

            if (!(item is CheckBoxBatchEditDialogModel target)) { return; }

            targetDataGrid.SelectedItem = target;
        }

        #endregion

        #region private methods

        private void _initialize()
        {
            // Removes the handler before adding it, so repeated calls from `_refresh` never leave
            // it attached twice.
            _parent_window.DocumentManager.DocumentService.ActiveDocumentChanged
                -= _document_service_active_document_changed;
            _parent_window.DocumentManager.DocumentService.ActiveDocumentChanged
                += _document_service_active_document_changed;

            // Disposing the old view model detaches its handlers from the previous data core
            // before the new one takes over as `DataContext`.
            _view_model?.Dispose();
            var vm = new BatchEditCheckBoxesViewModel(_data_core);
            _view_model = vm;
            DataContext = vm;
        }

        private void _refresh()
        {
            // Does nothing when the parent's data core is unchanged, so switching documents keeps
            // the current list only if the same data core stays current.
            if (_data_core == _parent_window.CurrentDataCore) { return; }
            _data_core = _parent_window?.CurrentDataCore;
            _initialize();
        }

        public static void DoOpen(IRenranoWindow parent_window)
        {
            // A visible existing instance is only brought to the front. A hidden or closed one is
            // dropped, and a fresh window is created and shown.
            if (_shown_dialog != null)
            {
                if (_shown_dialog.IsVisible)
                {
                    _shown_dialog.Activate();
                    return;
                }
            }

            _shown_dialog = new BatchEditCheckBoxesDialog(parent_window);
            _shown_dialog.Show();
        }

        #endregion

        #region IDialog implements
        /// <summary>
        /// Explicit `IDialog` member that simply forwards to `Window.DialogResult`.
        /// </summary>
        bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

        #endregion

        /// <summary>
        /// Gives the last column whatever width the others leave. For example, a render width of
        /// 500 with other columns of 100 and 150 gives 250, and if the other columns add up to 600
        /// the width is clamped to 0.
        /// </summary>
        private void _view_size_changed(object sender, SizeChangedEventArgs e)
        {
            var size = _list_view.RenderSize;
            var viewSize = size.Width;
            for (int i = 0; i < DetailsView.Columns.Count - 1; i++)
            {
                viewSize -= DetailsView.Columns[i].Width;
            }
            if (viewSize < 0d) { viewSize = 0d; }

            DetailsView.Columns.Last().Width = viewSize;
        }
    }
}

/// <summary>
/// View model behind the dialog, holding one item model per check box of a data core.
/// </summary>
internal sealed class BatchEditCheckBoxesViewModel : ViewModelBase, IDisposable
{
    private readonly IDataCore _data_core;
    private CheckBoxBatchEditDialogModel _selected_item;
    private RelayCommand _set_all_is_checked_command;

    private readonly ObservableCollection<CheckBoxBatchEditDialogModel> _check_boxes;
    /// <summary>
    /// With a null data core, the list stays empty and no data manager events are subscribed.
    /// </summary>
    public BatchEditCheckBoxesViewModel(IDataCore data_core)
    {
        _check_boxes = new ObservableCollection<CheckBoxBatchEditDialogModel>();
        if (data_core != null)
        {
            _init_observable_collection(data_core);
            _data_core = data_core;
            data_core.DataManager.Objects.AddValue += _objects_add_value;
            data_core.DataManager.Objects.RemoveValue += _objects_remove_value;
        }
    }

    public ObservableCollection<CheckBoxBatchEditDialogModel> CheckBoxes => _check_boxes;
    public CheckBoxBatchEditDialogModel SelectedItem
    {
        get => _selected_item;
        set
        {
            // `Pan` runs only when the selection really changes to a non-null item, so reselecting
            // the same row does not pan again.
            if (!this.SetProperty(ref _selected_item, value)) { return; }
            value?.Pan();
        }
    }

    public RelayCommand SetAllIsCheckedCommand
    {
        get
        {
            // The command is created on first access and cached. If any box is unchecked, all
            // become checked; if all are checked, all become unchecked. For example, three boxes
            // with one unchecked yields true. The current selection is cleared, then every listed
            // check box ID is selected, so the final command acts on exactly the listed boxes.
            // With an empty list, the value is false.
            return _set_all_is_checked_command ??= new RelayCommand(() =>
            {
                var value = CheckBoxes.Any(x => !x.IsChecked);
                _data_core.CommandManager.Commands.CancelSelect.Exucecute();
                ((ISchematicCommandsExpansion)_data_core.CommandManager.Commands).SelectObjects.Exucecute(
                    CheckBoxes.Select(x => x.CheckBox.ID).ToArray());
                _data_core.CommandManager.Commands.SetSelectedObjectsIsChecked.Exucecute(value);
            });
        }
    }
    public void Dispose()
    {
        if (_data_core != null)
        {
            _data_core.DataManager.Objects.AddValue -= _objects_add_value;
            _data_core.DataManager.Objects.RemoveValue -= _objects_remove_value;
        }
    }

    /// <summary>
    /// Rebuilds the whole list from scratch, so earlier item models are replaced by new ones.
    /// </summary>
    private void _init_observable_collection(IDataCore data_core)
    {
        CheckBoxes.Clear();
        foreach (var e in CheckBox.AllCheckBoxes(data_core))
        {
            CheckBoxes.Add(new CheckBoxBatchEditDialogModel(e));
        }

        // In FootPrint and LibraryFoot editing, editable check boxes take the current edit type as
        // their group and the others fall under Library. Any other edit type leaves Group
        // unset.
        if (data_core.EditType.ToBitType() == Renrano.Type.EditType.BitType.FootPrint)
        {
            foreach (var e in CheckBoxes)
            {
                e.Group = (e.CanEdit ? Renrano.Type.EditType.BitType.FootPrint : Renrano.Type.EditType.BitType.Library)
                    .ToString();
            }
        }
        else if (data_core.EditType.ToBitType() == Renrano.Type.EditType.BitType.LibraryFoot)
        {
            foreach (var e in CheckBoxes)
            {
                e.Group = (e.CanEdit ? Renrano.Type.EditType.BitType.LibraryFoot : Renrano.Type.EditType.BitType.Library)
                    .ToString();
            }
        }
        else if(data_core.EditType.ToBitType() == Renrano.Type.EditType.BitType.Library)
        {
            // In Library editing, every entry gets Library whatever its `CanEdit` value.
            foreach (var e in CheckBoxes)
            {
                e.Group = (Renrano.Type.EditType.BitType.Library)
                    .ToString();
            }
        }
    }

    /// <summary>
    /// Adding any `Frame` rebuilds the entire list. A single check box is added only if no entry
    /// already wraps that same instance, which prevents duplicate rows.
    /// </summary>
    private void _objects_add_value(AbstractData value)
    {
        if (value is Frame) { _init_observable_collection(_data_core); return; }
        if (!(value is CheckBox target)) { return; }
        if (CheckBoxes.Any(x => x.CheckBox == target)) { return; }
        CheckBoxes.Add(new CheckBoxBatchEditDialogModel(target));
    }
    private void _objects_remove_value(AbstractData value)
    {
        // Removing a `Frame` also rebuilds everything. Otherwise, only the first entry wrapping
        // the removed check box is dropped, and an unknown one is ignored.
        if (value is Frame) { _init_observable_collection(_data_core); return; }
        if (!(value is CheckBox target)) { return; }
        var viewModel = CheckBoxes.FirstOrDefault(x => x.CheckBox == target);
        if (viewModel == null) { return; }
        CheckBoxes.Remove(viewModel);
    }
}

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Row model for one check box. Its setters do not write to the check box directly; they issue
    /// commands on the check box's own data core.
    /// </summary>
    internal sealed class CheckBoxBatchEditDialogModel : ViewModelBase
    {
        private readonly IDataCore _data_core;
        private readonly CheckBox _check_box;

        private readonly bool _can_edit;

        private string _group;

        public CheckBoxBatchEditDialogModel(CheckBox check_box)
        {
            _check_box = check_box;
            _data_core = (IDataCore)check_box.BelongDataCore;
            // Only check boxes without a parent object count as editable, which decides their
            // group in FootPrint and LibraryFoot editing.
            _can_edit = check_box.GetParentObject() == null;
            _check_box.PropertyChanged += _check_box_property_changed;
        }

        public bool CanEdit => _can_edit;
        public CheckBox CheckBox => _check_box;
        /// <summary>
        /// A plain property with no change notification.
        /// </summary>
        public string Group 
        { 
            get => _group;
            set => _group = value;
        }
        public bool IsChecked
        {
            get => _check_box.IsChecked;
            set
            {
                if (value == IsChecked) { return; }
                // The command receives only the new value and no check box ID, so it applies to
                // whatever objects are selected at that moment.
                _data_core.CommandManager.Commands.SetSelectedObjectsIsChecked.Exucecute(value);
            }
        }
        public string Name
        {
            get => _check_box.Name;
            set
            {
                // Assigning an unchanged name issues no command. The section groups the rename
                // into one multi-entry command, and a Failed result means the name was not
                // applied.
                if (value == Name) { return; }
                using(_data_core.CreateSection_SheetMultiEntryCommand())
                {
                    var result = new SetCheckableObjectNameCommand().Execute(_data_core, _check_box.ID, value);
                    if (result == Renrano.Utility.Type.OperationResult.Failed)
                    {
                        // The failure message is formatted with the requested new name.
                        MessageDialog.Show(
                            System.Renrano_.Message(System.LM.Message.The_designated_name_0_could_not_be_changed_to_name_1_).F(
                        value));
                    }
                }
            }
        }
        public Renrano.Type.CheckBoxStyle Style
        {
            // The stored style string is converted to the `CheckBoxStyle` enum on each read.
            get => _check_box.Style.ToEnum<Renrano.Type.CheckBoxStyle>();
            set
            {
                if (value == Style) { return; }
                // Passes the property key from table entry 59648 and the enum name as a string; as
                // with `IsChecked`, no check box ID is given.
                new SetPropertyCommand<CheckBox, string>().Execute(_data_core, StringTable.GetString(59648), value.ToString());
            }
        }

        public void Pan()
        {
            _data_core.CommandManager.Commands.Pan.Exucecute(_check_box.ID);
        }
        /// <summary>
        /// Forwards only three property names (table entries 59674, 59664 and 59693) to the view.
        /// Other changes on the check box do not refresh the row.
        /// </summary>
        private void _check_box_property_changed(object sender, PropertyChangedEventArgs e)
        {
            if(e.PropertyName == StringTable.GetString(59674) ||
                e.PropertyName == StringTable.GetString(59664) ||
                e.PropertyName == StringTable.GetString(59693))
            {
                OnPropertyChanged(e.PropertyName);
            }
        }
    }


}
