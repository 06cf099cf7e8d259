/*
 * Disposable dialog contract exposing an int SelectLayer and a SelectLayerType string, with DoOk
 * and DoCancel.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICommonLayerSelectionDialog : IDialog, IDisposable, IFactoryProduct {
        int SelectLayer { get; }

        string SelectLayerType { get; }

        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
