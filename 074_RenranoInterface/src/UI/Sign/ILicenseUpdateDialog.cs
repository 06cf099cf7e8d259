/*
 * License update dialog made by the Sign IFactory; it is disposable and exposes
 * InitializeComponent.
 */
using System;
using System.Windows;

namespace Renrano.Interface.UI.Sign
{
    public interface ILicenseUpdateDialog : IDialog, IDisposable, IFactoryProduct
    {
        void InitializeComponent();
    }
}
