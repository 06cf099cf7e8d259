using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// PCBEnvironmentModeデザインルールチェック設定ダイアログ
    /// </summary>
    public interface IPCBDRCSettingDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// 実行種別
        /// </summary>
        Type.PCBDRCSettingDialog_DrcMrcExecType ExecType { get; }

        /// <summary>
        /// キャンセル実行
        /// </summary>
        /// <returns></returns>
        bool DoCancel();

        /// <summary>
        /// OK実行
        /// </summary>
        /// <returns></returns>
        bool DoOk();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
