/*
 * Disposable dialog contract whose only own member is InitializeComponent.
 */
using System;

namespace Renrano.Interface.UI.Dialog {
    public interface ICommunityReLoginDialog : IDialog, IDisposable, IFactoryProduct {
        void InitializeComponent();
    }
}
