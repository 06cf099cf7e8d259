/*
 * Disposable dialog contract exposing a Bus PreviewObject, a CurrentUnit string, a CanExecuteOk
 * flag, and DoOk.
 */
using Renrano.Data;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface IBusDialog : IDialog, IDisposable, IFactoryProduct {
        bool CanExecuteOk { get; }
        string CurrentUnit { get; }

        Bus PreviewObject { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
