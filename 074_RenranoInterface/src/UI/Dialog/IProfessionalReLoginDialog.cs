/*
 * Disposable dialog contract whose only own member is InitializeComponent.
 */
using System;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IProfessionalReLoginDialog : IDialog, IDisposable, IFactoryProduct
    {
        void InitializeComponent();
    }
}
