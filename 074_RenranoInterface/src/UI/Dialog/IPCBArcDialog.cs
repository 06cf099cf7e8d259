using Renrano.Data.PCB;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// PCBEnvironmentModeArcダイアログインターフェイス
    /// </summary>
    public interface IPCBArcDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// 現在の単位
        /// </summary>
        string CurrentUnit { get; }

        /// <summary>
        /// プレビューオブジェクト
        /// </summary>
        Arc PreviewObject { get; }

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
