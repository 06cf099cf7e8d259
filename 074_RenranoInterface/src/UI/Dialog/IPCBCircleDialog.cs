using Renrano.Data.PCB;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// PCBEnvironmentMode円ダイアログ
    /// </summary>
    public interface IPCBCircleDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// 現在の単位
        /// </summary>
        string CurrentUnit { get; }

        /// <summary>
        /// プレビューオブジェクト
        /// </summary>
        Circle PreviewObject { get; }

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
