/*
 * Hosts the layer-assignment import UI and hands results back to the caller. The constructor
 * builds a view model around the XAML viewer and the data core and makes it the DataContext. The
 * view model's OK and cancel events become the window's DialogResult. Double-clicks on list items
 * are forwarded to the view model's add and remove layer commands. Closing is refused while the
 * view model reports loading.
 */
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    public partial class PCBImportStepDialog : RenranoWindow, IDisposable, IPCBImportStepDialog
    {
        private readonly StepImportViewModel _vm;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="core"></param>
        public PCBImportStepDialog(IPCBDataCore core)
        {
            InitializeComponent();
            // InitializeComponent must run first, because it creates _viewer, which the view model
            // receives.
            DataContext = _vm = new StepImportViewModel(_viewer, core);
            // Setting DialogResult on a window opened with ShowDialog closes it, so these handlers
            // end the dialog.
            _vm.OkCompleted += _vm_ok_command_executed;
            _vm.CancelRequested += _vm_cancel_command_executed;
        }

        #region PROPERTYS

        /// <summary>
        /// OK実行可確認
        /// </summary>
        public override bool CanExecuteOk => false;

        #endregion PROPERTYS

        /// <summary>
        /// Dispose実装
        /// </summary>
        public void Dispose()
        {
            // The viewer is disposed before the view model that holds a reference to it.
            _viewer.Dispose();
            _vm.Dispose();
        }

        #region GetMethod

        /// <summary>
        /// 固定物取得
        /// </summary>
        /// <returns>固定物配列</returns>
        public Data.PCB.AbstractData[] GetFixObjects() => _vm.GetFixObjects();

        /// <summary>
        /// 読み込み位置状態取得
        /// </summary>
        /// <returns>読み込み位置状態</returns>
        public bool GetIsOriginPlacement() => _vm.IsOriginPlacement;

        #endregion GetMethod

        /// <summary>
        /// クローズ
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // While loading, the close is cancelled and base.OnClosing is skipped, so the window
            // stays open.
            if (_vm.Loading)
            {
                //読込でも実行されてしまうので、キャンセルさせておく
                e.Cancel = true;
                return;
            }
            base.OnClosing(e);
        }
        private void _assign_layer_mouse_double_click(object sender, MouseButtonEventArgs e)
        {
            if (sender is not ListViewItemEx lvid)
                return;
            if (lvid.DataContext is not Data.LayerAssignItem lai)
                return;
            // The item is wrapped in a one-element list to match the list argument the command
            // takes.
            _vm.RemoveLayerCommand.Execute(new System.Collections.Generic.List<Data.LayerAssignItem>() { lai });
        }
        private void _dxf_layer_mouse_double_click(object sender, MouseButtonEventArgs e)
        {
            if (sender is not ListViewItemEx lvid)
                return;
            if (lvid.DataContext is not string layername)
                return;
            // Same single-item list pattern as the assign list, but carrying a layer name string.
            _vm.AddLayerCommand.Execute(new System.Collections.Generic.List<string>() { layername });
        }

        private void _vm_cancel_command_executed()
        {
            DialogResult = false;
        }

        private void _vm_ok_command_executed()
        {
            DialogResult = true;
        }

        /// <summary>
        /// This explicit interface member routes IDialog.DialogResult to the window's own property,
        /// so setting it through the interface also closes the dialog.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get => DialogResult;
            set => DialogResult = value;
        }
    }
}
