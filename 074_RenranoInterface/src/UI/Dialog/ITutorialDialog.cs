/*
 * Declares a disposable tutorial dialog whose only own member is InitializeComponent.
 */
using System;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// チュートリアルダイアログのインタフェース
    /// </summary>
    public interface ITutorialDialog : IDialog, IDisposable, IFactoryProduct
    {
        void InitializeComponent();
    }
}
