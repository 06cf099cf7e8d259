/*
 * Declares a disposable dialog whose answer is read as three flags, IsAdd, IsReplace and IsIgnore,
 * alongside DoOk.
 */
using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 切れたシルクの結果格納先選択ダイアログインタフェース
    /// </summary>
    public interface ISilkCutResultDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool IsAdd { get; }

        bool IsIgnore { get; }

        bool IsReplace { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
