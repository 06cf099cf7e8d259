/*
 * Certification switch dialog made by the Sign IFactory; it is disposable and exposes
 * InitializeComponent.
 */
using System;

namespace Renrano.Interface.UI.Sign
{
    public interface ICertificationSwitchDialog : IDialog , IDisposable , IFactoryProduct 
    {
        void InitializeComponent();
    }
}
