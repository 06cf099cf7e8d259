/*
 * Shows a single modeless window that lists the radio buttons of the parent window's current data
 * core. DoOpen either reuses the visible instance or builds a new one. The constructor builds the
 * group header and calls _initialize, which attaches the active-document handler and binds a fresh
 * view model as DataContext. On each active document change, _refresh rebuilds the model only when
 * the data core differs, then sets visibility and title. Closing the window runs Dispose, which
 * detaches that handler and disposes the model.
 */
using System.IO;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.UserControlLibrary.DockWindow;
using Renrano.Interface.UI.Window;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.Manager;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Type;
using System;
using System.Linq;
using System.Windows.Controls;
using Renrano.Utility.Dialog;
using Renrano.Utility.Wpf;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for BatchEditRadioButtonsDialog.xaml
    /// </summary>
    public partial class BatchEditRadioButtonsDialog : RenranoWindow, IDisposable, IBatchEditRadioButtonsDialog
    {
        #region - Instance field -

        /// <summary>
        /// Data core whose radio buttons are listed; _refresh replaces it when the parent's current
        /// core changes, and it is null while the parent has none.
        /// </summary>
        IDataCore                       _data_core;
        IRenranoWindow                 _parent_window;
        BatchEditRadioButtonsViewModel  _model;    

        /// <summary>
        /// Instance that DoOpen reuses; it stays assigned after closing, so DoOpen also checks
        /// IsVisible before reusing it.
        /// </summary>
        protected static BatchEditRadioButtonsDialog    
                                        _shown_dialog = null;

        #endregion

        #region - Constructor/Destructor -
        // private constructor => need to create using create static factory method.
        private BatchEditRadioButtonsDialog(IRenranoWindow parent_window) {
            _parent_window  = parent_window;
            _data_core      = parent_window?.CurrentDataCore;
            InitializeComponent();
            var add_radio = LM.GetResource(StringTable.GetString(60747));
            var edit_radio = LM.GetResource(StringTable.GetString(60737));
            // Header text is two localized radio-button labels joined by string-table fragments.
            var attached = StringTable.GetString(60759) + add_radio + StringTable.GetString(60757) + edit_radio;

            _group_header.Content = attached;

            // Runs after InitializeComponent so that setting DataContext reaches the loaded
            // controls.
            _initialize();
            var helper  = new Renrano.Utility.Wpf.GridViewSortHelper(_list_view);
            helper.AutoRegistHandler();
        }

        private void _document_service_active_document_changed(object sender, IDocumentChangedEventArgs e) {
            _refresh();
            // The window collapses while there is no data core and reappears once a document
            // provides one.
            Visibility = _data_core != null ? Visibility.Visible : Visibility.Collapsed;
            if (_data_core?.ParentProject == null) {
                Title = LM.GetResource(LM.Menus.File_View_BatchEditRadioButtons);
                return;
            }
            // Only the file-name part of the project name is shown, so a project name of
            // "C:\work\a.prj" gives the suffix " - a.prj".
            Title = string.Format(LM.GetResource(LM.Menus.File_View_BatchEditRadioButtons) + " - {0}", System.IO.Path.GetFileName(_data_core.ParentProject.ProjectName));
        }

        /// <summary>
        /// Reached through OnClosed; removing the handler stops a closed window from reacting to
        /// later document changes.
        /// </summary>
        public void Dispose() {
            _parent_window.DocumentManager.DocumentService.ActiveDocumentChanged -= _document_service_active_document_changed;
            _model.SafeDispose();
        }
        #endregion

        #region - Instance Property -

        /// <summary>
        /// Explicit interface implementation that forwards to the Window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        #endregion

        #region - Instance Event Handler -
        private void _close_button_click(object sender, RoutedEventArgs e) {
            // The close button takes the cancel path rather than DoOk.
            DoCancel();
        }

        #endregion

        #region - Instance Method -

        public override bool DoOk() {
            return false;
        }

        protected override void OnClosed(EventArgs e) {
            // Disposes before base.OnClosed so the handlers are released as the window closes.
            Dispose();
            
            base.OnClosed(e);
        }

        private void _data_grid_obj_preview_mouse_left_button_down(object sender, MouseButtonEventArgs e) {
            var list_view = (ListViewEx)sender;
            // When a popup inside the list is open, the press is left alone so that the popup
            // keeps the click.
            if (BatchEditCheckBoxesDialog.HasOpenPopup(list_view)) {
                return;
            }
            // Only the topmost visual under the pointer is checked; its enclosing ListViewItem's
            // data becomes the selection if it is a radio-button row.
            var hit_result = VisualTreeHelper.HitTest(list_view, e.GetPosition(list_view));
            while (hit_result != null) {
                var hit_object = hit_result.VisualHit?.FindAncestor<ListViewItem>();
                var selected_data = hit_object?.DataContext;
                if (selected_data is RadioButtonBatchEditDialogModel data) {
                    list_view.SelectedItem = data;
                    return;
                }
                hit_result = null;
            }
        }

        private void _initialize() {
            // Removing before adding keeps a single subscription even though _refresh calls this
            // again.
            _parent_window.DocumentManager.DocumentService.ActiveDocumentChanged -= _document_service_active_document_changed;
            _parent_window.DocumentManager.DocumentService.ActiveDocumentChanged += _document_service_active_document_changed;
            // Disposing the old model detaches it from the previous core's add/remove events.
            _model?.Dispose();
            var model = new BatchEditRadioButtonsViewModel(_data_core);
            _model = model;
            DataContext = model;
        }

        private void _refresh() {
            // With the same core, the existing model and its selection are kept.
            if (_data_core != _parent_window.CurrentDataCore) {
                _data_core = _parent_window?.CurrentDataCore;
                _initialize();
            }
        }

        public static void DoOpen(IRenranoWindow parent_window) {
            // A visible instance is brought to the front instead of opening a second window.
            if (_shown_dialog != null && _shown_dialog.IsVisible) {
                _shown_dialog.Activate();
                return;
            }

            _shown_dialog = new BatchEditRadioButtonsDialog(parent_window);
            _shown_dialog.Show();
        }
        #endregion

        #region - Event Handler -
        private void _view_size_changed(object sender, SizeChangedEventArgs e) {
            var size = _list_view.RenderSize;
            // Starts from the full list width and subtracts every column except the last. For
            // example, a width of 500 with columns of 100 and 150 leaves 250 for the last column.
            // If the other columns exceed the width, the last column is set to 0.
            double padding = size.Width;
            for (var i = 0; i < gridView.Columns.Count - 1; i++) {
                padding -= gridView.Columns[i].Width;
            }
            if (padding < 0) {
                padding = 0;
            }
            gridView.Columns.Last().Width = padding;
        }
        #endregion
    }
}
