using Renrano.Data.PCB;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// （PCB専用）接続点ダイアログ
    /// </summary>
    public interface IPCBConnectionPointDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// OK実行可能か
        /// </summary>
        bool CanExecuteOk { get; }

        /// <summary>
        /// ネット名
        /// </summary>
        string NetName { get; set; }

        /// <summary>
        /// ネット名一覧
        /// </summary>
        string[] NetNames { get; }
        
        /// <summary>
        /// プレビューオブジェクト
        /// </summary>
        ConnectionPoint PreviewObject { get; }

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
