/*
 * Hosts the revision column list in a window. A RevisionColumnListViewModel built from the given
 * columns becomes the DataContext, its OK and Cancel commands close the window through the base
 * class, and Columns reads the edited result back from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Renrano.UserControlLibrary;
using Renrano.UI.Dialog.SystemSetting.SettingPanel.RevisionHistory;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Reactive.Bindings;
using Renrano.Data;
using Renrano.Utility.Extension;
using TextBox = System.Windows.Controls.TextBox;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 履歴の列の設定ダイアログ
    /// </summary>
    public partial class RevisionColumnSettingDialog : RenranoWindow, IDisposable,IRevisionColumnSettingDialog
    {
        private RevisionColumnListViewModel _vm;

        /// <summary>
        /// Reads through _vm, so it must be used before Dispose sets _vm to null.
        /// </summary>
        public IEnumerable<Column> Columns => _vm.GetColumns();

        //====================================================================================================
        //
        //			インターフェース
        //
        //====================================================================================================

        /// <summary> コンストラクタ </summary>
        public RevisionColumnSettingDialog(IEnumerable<Column> columns)
        {
            InitializeComponent();

            _vm = new RevisionColumnListViewModel(columns);

            // Calls base.DoOk explicitly, so the OK command does not go through the DoOk override
            // below, which returns false.
            _vm.OKCommand.Subscribe(_ => base.DoOk());

            _vm.CancelCommand.Subscribe(_ => base.DoCancel());

            DataContext = _vm;
        }

        /// <summary>
        /// 破棄
        /// </summary>
        void IDisposable.Dispose()
        {
            // The DataContext is cleared before the view model is disposed, so bindings no longer
            // point at it.
            DataContext = null;
            _vm.SafeDispose();
            _vm = null;
            this.DeepDispose();
        }

        //====================================================================================================
        //
        //			アクターメソッド
        //
        //====================================================================================================

        /// <summary>
        /// ダイアログの OKイベントに対するデリゲート定義
        /// </summary>
        public override bool DoOk()
        {
            return false;
        }

        /// <summary>項目の選択が変更された</summary>
        private void _ctl_attributes_list_selection_changed(object sender, SelectionChangedEventArgs e)
        {
            // Items that are not a Column are dropped, and a new array is assigned on each
            // selection change.
            _vm.SelectedItems.Value = ctlAttributesList.SelectedItems.OfType<Column>().ToArray();
        }
    }
}
