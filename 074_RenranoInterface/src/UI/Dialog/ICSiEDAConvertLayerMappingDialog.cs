/*
 * Disposable dialog contract adding bool-returning DoOk and DoCancel actions, plus an
 * InitializeComponent method.
 */
using Renrano.Data.Serialize.Config;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICSiEDAConvertLayerMappingDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
