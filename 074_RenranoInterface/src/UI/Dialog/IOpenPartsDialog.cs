using Renrano.Data.Web;
using System;
using System.Windows.Controls;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 部品ファイルを開くダイアログ
    /// </summary>
    public interface IOpenPartsDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// 本品情報
        /// </summary>
        PartsBase ObjectHeader { get; set; }

        /// <summary>
        /// 本品情報一覧
        /// </summary>
        PartsBase[] ObjectHeaders { get; set; }

        /// <summary>
        /// 選択しているゲートインスタンス
        /// </summary>
        string SelectedGateInstance { get; set; }

        /// <summary>
        /// 選択しているシンボルグループインスタンス
        /// </summary>
        string SelectedSymbolGroupInstance { get; set; }

        /// <summary>
        /// 選択モード
        /// </summary>
        SelectionMode SelectionMode { get; set; }

        /// <summary>
        /// カスタムバリデータを追加
        /// </summary>
        /// <param name="validator">バリデータ</param>
        void AddCustomValidator(Func<bool> validator);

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
        /// 隠した状態の種類をビジブルに
        /// </summary>
        void HiddenVisibleSearchType();

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();

        /// <summary>
        /// 選択パスを設定
        /// </summary>
        /// <param name="path">パス</param>
        void SetSelectedPath(string path);
    }
}
