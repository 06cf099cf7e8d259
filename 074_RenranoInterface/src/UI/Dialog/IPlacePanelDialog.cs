/*
 * Disposable panel placement contract exposing a PanelDialogConfig, its unit string, a
 * CanExecuteOk flag and bool DoOk.
 */
using System;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPlacePanelDialog : IDialog, IDisposable, IFactoryProduct
    {
        bool CanExecuteOk { get; }

        PanelDialogConfig Config { get; }

        string CurrentUnit { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
