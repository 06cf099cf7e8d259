using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// メッセージチェックダイアログ
    /// </summary>
    public interface IMessageCheckDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// チェックしているかどうか
        /// </summary>
        bool IsChecked { get; set; }

        /// <summary>
        /// キャンセル実行
        /// </summary>
        /// <returns></returns>
        bool DoCancel();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();

        /// <summary>
        /// メッセージダイアログを表示
        /// </summary>
        /// <returns></returns>
        MessageBoxResult ShowMessageDialog();
    }
}
