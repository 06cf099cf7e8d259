/*
 * A modal window for editing one batch export setting, driven by a BatchExportSettingViewModel.
 * The constructor builds the view model and makes it the DataContext before InitializeComponent,
 * so the XAML bindings find it when they are created. It then subscribes to the view model's
 * commands: OK closes the window with a true result, but only when a setting item is selected;
 * Cancel closes it; the three edit commands return focus to this window. After the window closes,
 * callers read SettingItem and CommonSettingItem, which come from the view model, then call
 * Dispose.
 */
namespace Renrano.UI.Dialog
{
    using System;
    using System.Reactive.Disposables;
    using System.Windows;
    using Renrano.Data.Force;
    using Renrano.Data.Interface;
    using Renrano.Interface.UI;
    using Renrano.Interface.UI.Dialog;
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    using Renrano.Utility.Extension;
    using Renrano.Win32;

    public partial class BatchExportSettingEditDialog
        : RenranoWindow
        , IDisposable
        , IBatchExportSettingEditDialog
    {
        #region Field

        /// <summary>
        /// Created once in the constructor and used as the DataContext; Dispose releases it.
        /// </summary>
        private readonly BatchExportSettingViewModel m_vm;

        #endregion
        #region Property

        public BatchSettingItem SettingItem
        {
            get { return this.m_vm.SettingItem; }
        }
        public BatchCommonSettingItem CommonSettingItem
        {
            get { return this.m_vm.CommonSettingItem; }
        }
          
        #endregion
        #region Method

        public BatchExportSettingEditDialog(
            BatchSettingItemCollection setting,
            BatchSettingItem selected_item,
            BatchCommonSettingItem selected_common_item,
            IAssignableProjectInfoProvider assignable_project_info_provider,
            Func<Window> owner_window_provider)
        {
            this.DataContext = this.m_vm = new BatchExportSettingViewModel(
                setting: setting,
                selected_item: selected_item,
                selected_common_item: selected_common_item,
                assignable_project_info_provider: assignable_project_info_provider,
                owner_window_provider: owner_window_provider);

            InitializeComponent();

            this.m_vm.OKCommand.Subscribe(_ =>
            {
                // Without a selected setting item the click is ignored and the window stays open.
                if (this.m_vm.SettingItem == null) return;
                
                // On a window shown with ShowDialog, setting DialogResult closes it, and
                // ShowDialog returns true.
                this.DialogResult = true;
            });
            this.m_vm.CancelCommand.Subscribe(_ =>
            {
                base.Close();
            });

            this.m_vm.EditExportSettingCommand.Subscribe(_ =>
            {
                base.Focus();
            });

            this.m_vm.EditCurrentExportTypeCommand.Subscribe(_ =>
            {
                base.Focus();
            });

            this.m_vm.EditCurrentSettingDirectoryCommand.Subscribe(_ =>
            {
                base.Focus();
            });

        }

        public void Dispose()
        {
            this.m_vm.SafeDispose();
            DataContext = null;
        }

        /// <summary>
        /// Always returns false. The OK path runs through OKCommand, not through this override.
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        #endregion

        #region Method
        private void _text_changed1(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // If the sender is not a TextBox, str is null and null is passed on as the name.
            string str = (sender as System.Windows.Controls.TextBox)?.Text;
            m_vm.UpdateCurrentSettingName(str);
        }
        #endregion

        #region Implement of IDialog

        /// <summary>
        /// The explicit IDialog member reads and writes the window's own DialogResult, so callers
        /// that use the interface see the same value.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        #endregion
    }
}
