/*
 * Disposable dialog contract exposing a read-only Arc PreviewObject, a CurrentUnit string, and
 * DoOk.
 */
using Renrano.Data;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface IArcDialog : IDialog, IDisposable, IFactoryProduct {
        string CurrentUnit { get; }

        Arc PreviewObject { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
