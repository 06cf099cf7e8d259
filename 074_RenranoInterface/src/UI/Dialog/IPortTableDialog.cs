/*
 * Disposable dialog contract with only bool DoOk and InitializeComponent.
 */
using System;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPortTableDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool DoOk();

        void InitializeComponent();
    }
}
