using Renrano.Data.Serialize.Config;
using Renrano.Type;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// IDF出力ダイアログ
    /// </summary>
    public interface IImportIdfDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// ダイアログ設定
        /// </summary>
        ImportIdfDialogConfig DialogConfig { get; }

        /// <summary>
        /// バージョン
        /// </summary>
        IDFVersionType Verison { get; set; }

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
