using Renrano.Data.PCB;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 部品配置禁止領域追加ダイアログ
    /// </summary>
    public interface IPCBComponentRestrictedAreaDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// 現在の単位
        /// </summary>
        string CurrentUnit { get; }

        /// <summary>
        /// プレビューオブジェクト
        /// </summary>
        ComponentRestrictedArea PreviewObject { get; }

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
