/*
 * Disposable dialog contract adding bool-returning DoOk and DoCancel, plus InitializeComponent.
 */
using Renrano.Data.Serialize.Config;
using System;


namespace Renrano.Interface.UI.Dialog {
    public interface ICanvasSettingDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoCancel();

        bool DoOk();

        void InitializeComponent();
    }
}
