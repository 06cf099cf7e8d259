/*
 * Declares a disposable web document dialog. The page address is read and written through the URL
 * string.
 */
using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// Webドキュメント用のダイアログのインターフェース
    /// </summary>
    public interface IWebViewDialog : IDialog, IDisposable, IFactoryProduct
    {
        string URL { get; set; }

        bool DoOk();

        void InitializeComponent();
    }
}
