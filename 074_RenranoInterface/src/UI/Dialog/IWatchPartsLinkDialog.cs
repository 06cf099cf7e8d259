/*
 * Declares a disposable parts reference dialog with InitializeComponent and a bool-returning DoOk.
 */
using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 部品参照ダイアログのインターフェース
    /// </summary>
    public interface IWatchPartsLinkDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool DoOk();

        void InitializeComponent();
    }
}
