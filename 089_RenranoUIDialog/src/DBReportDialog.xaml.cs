/*
 * Shows a database report window: a constructor fills a report view model for one or two storage
 * paths and binds it, and closing the window disposes it. OK, Cancel and the OK command all close
 * without a true result.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

using Renrano.Win32;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog.SystemSetting.SettingPanel
{
    public partial class DBReportDialog : RenranoWindow, IDBReportDialog
    {
        private DBReportViewModel _viewModel;

        /// <summary>
        /// Reports on a single storage; isLocal selects the text "Local" or "Master" that is placed
        /// into message 219 for the title.
        /// </summary>
        public DBReportDialog(string storage_path, bool isLocal)
        {
            InitializeComponent();
            _viewModel = DBReportViewModel.LoadView();
            // The report is requested before DataContext is assigned, so the bindings first see a
            // view model that already holds the report request.
            _viewModel.DoDBReport(storage_path, isLocal);
            DataContext = _viewModel;
            Title = System.Renrano_.Message((System.LM.String)219, isLocal ? "Local" : "Master");
        }

        /// <summary>
        /// Compares a local storage with a master storage; the title uses message 218, which takes
        /// no argument.
        /// </summary>
        public DBReportDialog(string local_storage_path , string master_storage_path)
        {
            InitializeComponent();
            _viewModel = DBReportViewModel.LoadView();
            _viewModel.DoDBReport(local_storage_path, master_storage_path);
            DataContext = _viewModel;
            Title = System.Renrano_.Message((System.LM.String)218);
        }

        /// <summary>
        /// Clears command bindings and the data context before DeepDispose, so the window no longer
        /// references the view model.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            CommandBindings.Clear();
            _viewModel = null;
            DataContext = null;

            this.DeepDispose();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // Runs after base.OnClosed, so each close leads to the explicit Dispose above.
            this.SafeDispose();
        }

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            // OK is always enabled because the dialog only displays a report.
            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Returns false without closing; the window is closed by the OK command binding instead.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        public override bool DoCancel()
        {
            // Cancel closes the window like OK and also returns false.
            Close();
            return false;
        }

        /// <summary>
        /// Forwards the interface's result to Window.DialogResult, so both always hold the same
        /// value.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get
            {
                return this.DialogResult;
            }

            set
            {
                this.DialogResult = value;
            }
        }
    }
}
