using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// リストダイアログインターフェイス
    /// </summary>
    public interface IListDialog : IDialog, IFactoryProduct
    {
        /// <summary>
        /// 選択済み
        /// </summary>
        IEnumerable<string> Selecteds { get; }
        /// <summary>
        /// 文字列一覧
        /// </summary>
        ObservableCollection<string> Strings { get; }

        /// <summary>
        /// 適用して OK実行
        /// </summary>
        /// <returns></returns>
        bool DoApplyOk();

        /// <summary>
        /// OK実行
        /// </summary>
        /// <returns></returns>
        bool DoOk();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();

        /// <summary>
        /// 選択数設定
        /// </summary>
        /// <param name="select_count">選択数</param>
        void SetSelectCount(int select_count);
    }
}
