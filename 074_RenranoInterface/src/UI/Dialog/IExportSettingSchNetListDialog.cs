using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// Declares a disposable dialog contract with a bool-returning DoOk and InitializeComponent.
    /// </summary>
    public interface IExportSettingSchNetListDialog : IDialog, IDisposable ,IFactoryProduct
    {
        bool DoOk();
        void InitializeComponent();
    }
}
