/*
 * Declares a disposable symbol alternative dialog with bool-returning DoOk and DoCancel and an
 * InitializeComponent step.
 */
using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// シンボル代替ダイアログのインタフェース
    /// </summary>
    public interface ISymbolAlternateDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
