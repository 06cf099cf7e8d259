/*
 * Shows batch export settings read from a file, letting a view model bound as the DataContext
 * drive the window. Initialize builds the view model from the file path and keeps the project info
 * provider and its sheet and sheet-name parts. Once the window has loaded, it passes those
 * providers into the view model. Cancel closes the window, and Dispose releases the view model and
 * clears the binding.
 */
using System;
using System.Windows;

using Renrano.Data.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    public partial class BatchExportSettingFromFileDialog : RenranoWindow, IBatchExportSettingFromFileDialog
    {
        private BatchExportSettingViewModel2 _viewmodel;
        private IAssignableSheetProvider _sheet_provider_container;
        private IAssignSheetNameProvider _sheet_name_assign_column;
        private IAssignableProjectInfoProvider _assignable_project_info_provider_container;

        public BatchExportSettingFromFileDialog(string file_path, IAssignableProjectInfoProvider assignable_project_info_provider)
        {
            InitializeComponent();
            Initialize(file_path, assignable_project_info_provider);
        }

        /// <summary>
        /// With this constructor, Initialize must be called before showing; until then no view
        /// model exists and the Loaded handler is never attached.
        /// </summary>
        public BatchExportSettingFromFileDialog()
        {
            InitializeComponent();
        }

        public void Initialize(string file_path, IAssignableProjectInfoProvider assignable_project_info_provider)
        {
            (_sheet_provider_container, _sheet_name_assign_column) = (assignable_project_info_provider.AssignableSheetProvider, assignable_project_info_provider.AssignSheetNameProvider);
            _assignable_project_info_provider_container = assignable_project_info_provider;
            DataContext = _viewmodel = new BatchExportSettingViewModel2(file_path);
            // The subscription result is discarded, so it lives as long as the command.
            _ = _viewmodel.CancelCommand.Subscribe(_ => Close());
            Loaded += _batchexportsettinglistdialog_loaded;
        }

        /// <summary>
        /// Providers reach the view model only here, after loading, not during Initialize.
        /// </summary>
        private void _batchexportsettinglistdialog_loaded(object sender, RoutedEventArgs e)
        {
            _viewmodel.AssignableSheetProvider.Value = _sheet_provider_container;
            _viewmodel.AssignSheetNameProvider.Value = _sheet_name_assign_column;
            _viewmodel.AssignableProjectInfoProvider.Value = _assignable_project_info_provider_container;
        }

        public override bool DoOk() { return false; }

        bool? IDialog.DialogResult
        {
            get => base.DialogResult;
            set => base.DialogResult = value;
        }

        /// <summary>
        /// The view model is disposed first; DataContext is cleared last.
        /// </summary>
        public void Dispose()
        {
            _viewmodel.SafeDispose(false);
            this.DeepDispose();
            DataContext = null;
        }
    }
}
