using Renrano.Data.PCB;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// PCBEnvironmentModeアセンブリーエリアダイアログインターフェイス
    /// </summary>
    public interface IPCBAssemblyAreaDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// 現在の単位
        /// </summary>
        string CurrentUnit { get; }

        /// <summary>
        /// プレビューオブジェクト
        /// </summary>
        AssemblyArea PreviewObject { get; }

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
