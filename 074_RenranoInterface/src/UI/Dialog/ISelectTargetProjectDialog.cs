/*
 * Declares a disposable dialog for picking projects to convert and an export folder.
 * GetTargetProjects returns SearchResult entries, a type brought into scope by the static using of
 * the SQLite class.
 */
using static Renrano.Data.IO.SQLite;
using System;
using System.Collections.Generic;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 対象プロジェクト選択ダイアログのインタフェース
    /// </summary>
    public interface ISelectTargetProjectDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// エクスポート先のパスを取得
        /// </summary>
        /// <returns>エクスポート先のパス</returns>
        string GetExportPath();

        /// <summary>
        /// 変換対象のプロジェクトを取得
        /// </summary>
        List<SearchResult> GetTargetProjects();

        void InitializeComponent();
    }
}
