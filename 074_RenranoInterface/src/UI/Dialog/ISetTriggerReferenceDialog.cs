/*
 * Declares a disposable reference setting dialog that exposes only InitializeComponent and the
 * bool-returning DoOk.
 */
using System;

using Renrano.Data;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// Reference設定ダイアログのインタフェース
    /// </summary>
    public interface ISetTriggerReferenceDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool DoOk();

        void InitializeComponent();
    }
}
