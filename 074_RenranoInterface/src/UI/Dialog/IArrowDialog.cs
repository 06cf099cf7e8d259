/*
 * Disposable dialog contract exposing a read-only Arrow PreviewObject, a CurrentUnit string, and
 * DoOk.
 */
using Renrano.Data;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface IArrowDialog : IDialog, IDisposable, IFactoryProduct {
        string CurrentUnit { get;}

        Arrow PreviewObject { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
