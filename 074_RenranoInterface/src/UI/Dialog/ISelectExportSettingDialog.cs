/*
 * Declares a disposable dialog contract for choosing an export setting. The choice is exposed as
 * an ICheckableShowLayer node in SelectedSettingNode.
 */
using Renrano.Data.Interface;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// アセンブリ用のExportSetting選択ダイアログのインターフェース
    /// </summary>
    public interface ISelectExportSettingDialog : IDialog, System.IDisposable, IFactoryProduct
    {
        /// <summary>
        /// 選択したExportSetting
        /// </summary>
        ICheckableShowLayer SelectedSettingNode { get; }

        void InitializeComponent();
    }
}
