/*
 * Disposable dialog contract exposing a read-only Circle PreviewObject, a CurrentUnit string, and
 * DoOk.
 */
using Renrano.Data;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICircleDialog : IDialog, IDisposable, IFactoryProduct {
        string CurrentUnit { get; }

        Circle PreviewObject { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
