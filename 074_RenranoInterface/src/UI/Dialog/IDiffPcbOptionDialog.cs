/*
 * Declares a disposable dialog contract whose only own member is InitializeComponent.
 */
using System;

namespace Renrano.Interface.UI.Dialog
{
    public interface IDiffPcbOptionDialog : IDialog, IDisposable,IFactoryProduct
    {
        void InitializeComponent();
    }
}
