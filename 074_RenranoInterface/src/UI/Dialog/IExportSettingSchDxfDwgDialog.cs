/*
 * Declares a disposable dialog contract with a bool-returning DoOk and InitializeComponent.
 */
using System;
using System.Windows;
namespace Renrano.Interface.UI.Dialog
{
    public interface IExportSettingSchDxfDwgDialog : IDialog, IDisposable ,IFactoryProduct
    {
        bool DoOk();
        void InitializeComponent();
    }
}
