using System;
using System.Windows;

namespace Renrano.Interface.UI.Dialog
{
    /// <summary>
    /// Declares a disposable dialog contract with DoOk, InitializeComponent and two Refresh
    /// overloads, one of which takes a long uid.
    /// </summary>
    public interface IExportSettingSchPrintDialog : IDialog, IDisposable ,IFactoryProduct
    {
        bool DoOk();
        void InitializeComponent();
        void Refresh();
        void Refresh(long uid_refresh);
    }
}
