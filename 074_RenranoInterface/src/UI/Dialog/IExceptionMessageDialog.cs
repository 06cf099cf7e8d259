/*
 * Declares a disposable dialog contract with bool OK and cancel actions and InitializeComponent.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// 例外メッセージダイアログ
    /// </summary>
    public interface IExceptionMessageDialog : IDialog, IDisposable,IFactoryProduct
    {
        bool DoCancel();
        bool DoOk();
        void InitializeComponent();
    }
}
