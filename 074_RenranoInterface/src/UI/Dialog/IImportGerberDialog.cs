using Renrano.Data.PCB;
using System;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ガーバ取込ダイアログ
    /// </summary>
    public interface IImportGerberDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// 原点配置か
        /// </summary>
        bool IsOriginPlacement { get; set; }

        /// <summary>
        /// OK実行
        /// </summary>
        /// <returns></returns>
        bool DoOk();

        /// <summary>
        /// 画面要素を取得します。
        /// </summary>
        /// <returns>画面要素</returns>
        IEnumerable<AbstractData> GetObjects();

        /// <summary>
        /// コンポーネントを初期化します。
        /// </summary>
        void InitializeComponent();

        /// <summary>
        /// 各UIをロードする
        /// </summary>
        void LoadUI();

        /// <summary>
        /// 各UIを保持する
        /// </summary>
        void SaveUI();
    }
}
