/*
 * Declares a disposable dialog that exposes a Text preview object, a CanExecuteOk flag and the
 * bool-returning DoOk.
 */
using System;
using Renrano.Data;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 一括作成ダイアログのインタフェース
    /// </summary>
    public interface ITextDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool CanExecuteOk { get; }

        Text PreviewObject { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
