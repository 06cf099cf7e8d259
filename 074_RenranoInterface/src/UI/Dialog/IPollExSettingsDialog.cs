/*
 * Disposable settings contract exposing a PollExDialogConfig, bool DoOk, and separate SetDFEDialog
 * and SetDFMDialog calls.
 */
using System;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.Manager;

namespace Renrano.Interface.UI.Dialog
{
    public interface IPollExSettingsDialog : IDialog, IDisposable, IFactoryProduct
    {
        PollExDialogConfig DialogConfig { get; }

        bool DoOk();

        void InitializeComponent();

        void SetDFEDialog();

        void SetDFMDialog();
    }
}
