/*
 * Hosts the settings view for the circuit-difference Excel export and wires its OK and Cancel
 * commands to the window. The constructor builds the view model from the caller's setting and the
 * used attribute names, then binds it as DataContext. OK writes the edited values back into that
 * setting before closing with a true result, while Cancel just closes.
 */
using Renrano.Data;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Extension;
using System;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// 回路差分情報のExcel書式出力設定画面続きの画面
    /// </summary>
    public partial class ExportSettingSchExcelFormatDiffDialog : IDisposable, IExportSettingSchExcelFormatDiffDialog
    {
        private ExportSettingSchExcelFormatDiffViewModel m_vm;                         //!< ビューモデル

        public ExportSettingSchExcelFormatDiffDialog(ExportSchematicsExcelDiffSetting setting, 
            System.Collections.Generic.IEnumerable<string> used_attributes)
        {
            InitializeComponent();

            // The view model keeps the passed setting and writes into it on OK, so the caller sees
            // the edited values through its own object.
            m_vm = new ExportSettingSchExcelFormatDiffViewModel(setting, used_attributes);
            m_vm.CtrlExportExcelViewModel.Value.OKCommand.Subscribe(_ => _do_ok());
            m_vm.CtrlExportExcelViewModel.Value.CancelCommand.Subscribe(_ => this._do_cancel());

            DataContext = m_vm;
        }

        void IDisposable.Dispose()
        {
            // The binding source is cleared before the view model is disposed, so the view stops
            // reading from it.
            DataContext = null;

            m_vm.SafeDispose();
            m_vm = null;

            (this as System.Windows.Media.Visual).DeepDispose();
        }

        /// <summary>
        /// メッセージなどの表示はこのメソッドではやらないでください
        /// </summary>
        public override bool DoOk()
        {
            //! このクラスは複雑な入力検証が必要なためViewModel::CanExecuteでできない
            return false;
        }

        //! 呼び出し側が位置情報を記憶・反映するのでできない
        protected override bool IsSaveWindowPosition { get { return false; } }

        #region ボタンイベント

        private void _do_ok()
        {
            // Must run before DialogResult is set, because setting DialogResult closes the window.
            m_vm.UpdateSource();

            this.DialogResult = true;
        }

        private void _do_cancel()
        {
            this.Close();
        }
        #endregion

        #region IDialog
        bool? IDialog.DialogResult
        {
            set
            {
                this.DialogResult = value;
            }
            get
            {
                return this.DialogResult;
            }
        }
        #endregion
    }
}
