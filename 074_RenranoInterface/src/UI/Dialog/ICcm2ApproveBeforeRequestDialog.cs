/*
 * Disposable dialog contract exposing a read-only IncludeAssign flag.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICcm2ApproveBeforeRequestDialog : IDialog, IDisposable, IFactoryProduct {
        bool IncludeAssign { get; }

        void InitializeComponent();
    }
}
