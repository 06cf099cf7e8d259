/*
 * Disposable dialog contract whose only own member is InitializeComponent.
 */
using Renrano.Data;
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface IAddSilkCutTargetDialog : IDialog, IDisposable, IFactoryProduct {
        void InitializeComponent();
    }
}
