/*
 * Shows a list of batch export settings whose view model is built in Initialize. Initialize must
 * run before IsEdit, DoApply, Dispose or the rename check are used, because _vm starts out null.
 * The three providers are stored in fields by Initialize and reach the view model only in the
 * Loaded handler. Each change of selection scrolls the list to the item, then, after a dispatcher
 * round trip, selects and focuses its container. A non-null selection also ties the detail panel's
 * edit flag to the view model's IsEdit.
 */
using System;
using System.Runtime;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Renrano.Resources;


using Reactive.Bindings.Extensions;
using Renrano.Soap.Utility;
using System.Windows.Controls.Primitives;
using Renrano.Data.Force;
using Renrano.Resources;
using System.Windows.Media.Animation;
using Reactive.Bindings;
using Renrano.UserControlLibrary;
using Reactive.Bindings;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// BatchExportSettingListPanel.xaml の相互作用ロジック
    /// </summary>
    public partial class BatchExportSettingListPanel : DockPanel, IDisposable
    {
        /// <summary>
        /// ビューモデル
        /// </summary>
        private BatchSettingViewModel _vm = null!;

        /// <summary>
        /// 割り当て可能なシートを提供するプロバイダー
        /// </summary>
        private IAssignableSheetProvider? _assignable_sheet_provider = null;

        /// <summary>
        /// 割り当てるシート名を提供するプロバイダー
        /// </summary>
        private IAssignSheetNameProvider? _assign_sheet_name_provider = null;

        /// <summary>
        /// 割り当て可能なプロジェクト情報を提供するプロバイダー
        /// </summary>
        private IAssignableProjectInfoProvider? _assignable_project_info_provider = null;

        /// <summary>
        /// Reads through _vm, so it throws a NullReferenceException until Initialize has run.
        /// </summary>
        public ReactiveProperty<bool> IsEdit => this._vm.IsEdit;

        /// <summary>
        /// <see cref="BatchExportSettingListPanel"/> インスタンスの生成
        /// </summary>
        public BatchExportSettingListPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 一括出力設定ダイアログ初期化
        /// </summary>
        /// <param name="batch_setting">一括出力設定</param>
        /// <param name="operation">外部の操作を含むアクション</param>
        /// <param name="assignable_project_info_provider">ダイアログで設定したシート割り当て可能シート名やプロジェクト情報</param>
        public void Initialize
        (
            BatchSetting batch_setting,
            Action<BatchSettingItemCollection> operation,
            IAssignableProjectInfoProvider assignable_project_info_provider
        )
        {
            // Both sub-providers are read from the aggregate provider here but only kept in
            // fields; the Loaded handler passes them to the view model.
            this._assignable_sheet_provider = assignable_project_info_provider.AssignableSheetProvider;
            this._assign_sheet_name_provider = assignable_project_info_provider.AssignSheetNameProvider;
            this._assignable_project_info_provider = assignable_project_info_provider;

            // From this point the view model is the DataContext, so the XAML bindings resolve
            // against it.
            this.DataContext = this._vm = new BatchSettingViewModel(batch_setting, operation);

            this._vm.SelectedItem.Subscribe
            (
                item =>
                {
                    if(item is not null)
                    {
                        // Queued on the dispatcher, so ctlSettingViewPanel.IsEdit is read only
                        // after the work already queued on the UI thread has run.
                        this.Dispatcher.BeginInvoke
                        (
                            () =>
                            {
                                var is_edit = this.ctlSettingViewPanel.IsEdit;

                                if(is_edit is null)
                                {
                                    return;
                                }

                                // Only true is forwarded, so the panel can set the view model's
                                // IsEdit but never clear it; another subscription is added on
                                // every non-null selection.
                                is_edit.Subscribe
                                (
                                    value =>
                                    {
                                        if(value)
                                        {
                                            this._vm.IsEdit.Value = true;
                                        }
                                    }
                                );
                            }
                        );
                    }

                    // UpdateLayout runs before ScrollIntoView so the list has measured its items;
                    // both calls also run when item is null.
                    this.ctlList.UpdateLayout();

                    this.ctlList.ScrollIntoView(item);

                    // The item container may not exist until the scroll has been laid out, so it
                    // is looked up later on the dispatcher; if there is still none, selection and
                    // focus are skipped.
                    this.Dispatcher.BeginInvoke
                    (
                        () =>
                        {
                            var container = this.ctlList.ItemContainerGenerator.ContainerFromItem(item) as ListViewItem;

                            if(container is null)
                            {
                                return;
                            }

                            container.IsSelected = true;
                            container.Focus();
                        }
                    );
                }
            );

            this.Loaded += this._batchexportsettinglistdialog_loaded;
        }

        /// <summary>
        /// Runs the view model's apply command with this panel as the parameter.
        /// </summary>
        public void DoApply()
        {
            this._vm.ApplySettingCommand.Execute(this);
        }

        /// <summary>
        /// Copies the stored providers into the view model; every Loaded event sets them again.
        /// </summary>
        private void _batchexportsettinglistdialog_loaded(object sender, RoutedEventArgs e)
        {
            this._vm.AssignableSheetProvider.Value = this._assignable_sheet_provider;
            this._vm.AssignSheetNameProvider.Value = this._assign_sheet_name_provider;
            this._vm.AssignableProjectInfoProvider.Value = this._assignable_project_info_provider;
        }

        /// <summary>
        /// Disposes the view model, then the panel through DeepDispose, and clears DataContext last
        /// so that no binding still points at the disposed view model.
        /// </summary>
        public void Dispose()
        {
            var vm = this._vm;

            vm.SafeDispose(false);
            this.DeepDispose();
            this.DataContext = null;
        }

        /// <summary>
        /// 名称が妥当かどうか
        /// </summary>
        /// <param name="sender">エディットボックス</param>
        /// <param name="name">名称</param>
        /// <returns>true：妥当、false：妥当でない</returns>
        private bool _renametext_beforerenameevent(object sender, string name)
        {
            // The result comes entirely from _vm.IsValidateName; the edit box is not consulted.
            return this._vm.IsValidateName(name);
        }
    }
}
