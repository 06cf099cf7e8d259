using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// ネット色設定ダイアログ
    /// </summary>
    public interface INetColorDialog : IDialog, IDisposable, IFactoryProduct
    {
        /// <summary>
        /// 適用実行
        /// </summary>
        void DoApply();

        /// <summary>
        /// 適用して OK実行
        /// </summary>
        /// <returns></returns>
        bool DoApplyOk();

        /// <summary>
        /// 色削除実行
        /// </summary>
        void DoDeleteColor();

        /// <summary>
        /// OK実行
        /// </summary>
        /// <returns></returns>
        bool DoOk();

        /// <summary>
        /// リセット実行
        /// </summary>
        void DoReset();

        /// <summary>
        /// 色設定実行
        /// </summary>
        void DoSetColor();

        /// <summary>
        /// ラッツの表示/非表示実行
        /// </summary>
        /// <param name="visible">表示するか</param>
        void DoShowHideRats(bool visible);

        /// <summary>
        /// コンポーネント初期化
        /// </summary>
        void InitializeComponent();
    }
}
