/*
 * Hosts a batch export setting list in a WPF dialog backed by a BatchSettingViewModel built from
 * the given batch setting and optional operation. Initialize wires the view model's cancel command
 * to close the dialog, and its selected item to scrolling, selecting and focusing the matching
 * list row. Providers taken from the project info provider are held in fields and handed to the
 * view model only when the window raises Loaded. The parameterless constructor leaves the view
 * model unset until Initialize is called.
 */
using Renrano.Data;
using Renrano.Data.Force;
using Renrano.Data.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using System;
using System.Reactive;
using System.Reactive.Linq;
using System.Windows;
using Unit = System.Reactive.Unit;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// BatchExportSettingListDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class BatchExportSettingListDialog : IBatchExportSettingListDialog, IDisposable ,IFactoryProduct
    {

        #region プロパティ

        /// <summary>
        /// 適用設定が変更されているか
        /// </summary>
        public bool NeedApplySetting
        {
            // Reads straight from the view model, so Initialize must have run first.
            get { return _viewmodel.NeedApplySetting; }
        }

        #endregion // プロパティ

        #region フィールド

        private BatchSettingViewModel _viewmodel;

        private IAssignableSheetProvider _sheetprovider;

        private IAssignSheetNameProvider _sheetnameprovider;

        private IAssignableProjectInfoProvider _projectinfoprovider;

        #endregion // フィールド

        #region コンストラクタ

        /// <summary>
        /// Uses no operation and a NonRealEntityAssignableProjectInfoProvider.
        /// </summary>
        public BatchExportSettingListDialog(BatchSetting batch_setting)
            : this(batch_setting, null, new NonRealEntityAssignableProjectInfoProvider()) { }

        public BatchExportSettingListDialog(BatchSetting batch_setting, System.Action<BatchSettingItemCollection> operation, IAssignableProjectInfoProvider assignable_project_info_provider)
        {
            // Must come before Initialize, which uses ctlList from the markup.
            InitializeComponent();
            Initialize(batch_setting, operation, assignable_project_info_provider);
        }

        public void Initialize(BatchSetting batch_setting, System.Action<BatchSettingItemCollection> operation, IAssignableProjectInfoProvider assignable_project_info_provider)
        {
            // Only stored here; the view model receives these in the Loaded handler.
            this._sheetprovider = assignable_project_info_provider.AssignableSheetProvider;
            this._sheetnameprovider = assignable_project_info_provider.AssignSheetNameProvider;
            this._projectinfoprovider = assignable_project_info_provider;

            // Sets the binding source and the field to the same instance.
            DataContext = _viewmodel = new BatchSettingViewModel(batch_setting, operation);

            _viewmodel.CancelCommand.Subscribe(_ => Close());

            // On each selection the list is laid out and scrolled so the row's container can be
            // generated, then the lookup is queued on the dispatcher to run after that work; if no
            // container exists yet, the row is left unselected.
            _viewmodel.SelectedItem.Subscribe(item =>
            {
                ctlList.UpdateLayout();
                ctlList.ScrollIntoView(item);
                Dispatcher.BeginInvoke(new Action(() =>
                {
                    var listviewItem = ctlList.ItemContainerGenerator.ContainerFromItem(item) as System.Windows.Controls.ListViewItem;
                    if (listviewItem != null)
                    {
                        listviewItem.IsSelected = true;
                        listviewItem.Focus();
                    }
                }));
            });

            // Calling Initialize twice would add this handler again.
            Loaded += _batchexportsettinglistdialog_loaded;
        }


        public BatchExportSettingListDialog()
        {
            InitializeComponent();
        }

        #endregion // コンストラクタ

        #region メソッド

        /// <summary>
        /// シート割当をビューモデルにセット
        /// </summary>
        private void _batchexportsettinglistdialog_loaded(object sender, RoutedEventArgs e)
        {
            // The assigned order is sheet provider, sheet name provider, then project info
            // provider.
            _viewmodel.AssignableSheetProvider.Value = _sheetprovider;
            _viewmodel.AssignSheetNameProvider.Value = _sheetnameprovider;
            _viewmodel.AssignableProjectInfoProvider.Value = _projectinfoprovider;
        }

        /// <summary>
        /// 他の処理が続かないように常に処理終了させる
        /// </summary>
        /// <returns></returns>
        public override bool DoOk()
        {
            // Always false, so the OK path never proceeds further.
            return false;
        }

        /// <summary>
        /// リソース開放
        /// </summary>
        public void Dispose()
        {
            // The view model is released before the control tree is disposed and the binding
            // source is cleared.
            _viewmodel.SafeDispose(false);
            this.DeepDispose();
            DataContext = null;
        }


        #endregion // メソッド

        #region イベント


        /// <summary>
        /// 実際の画面に適合した名前か
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="name">名前</param>
        private bool _renametext_beforerenameevent(object sender, string name)
        {
            // Rejects the rename when the view model reports the name invalid.
            return _viewmodel.IsValidateName(name);
        }

        #endregion // イベント

        #region インターフェース関連

        /// <summary>
        /// Explicit IDialog member that forwards both get and set to the window's own DialogResult.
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

        #endregion // インターフェース関連

    }
}
