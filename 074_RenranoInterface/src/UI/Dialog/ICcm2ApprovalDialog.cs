/*
 * Disposable dialog contract adding just a bool-returning DoOk and an InitializeComponent method.
 */
using static Renrano.Data.Project;
using System;

using Renrano.Data.Serialize.Config;
using Renrano.Type;

namespace Renrano.Interface.UI.Dialog {
    public interface ICcm2ApprovalDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoOk();

        void InitializeComponent();
    }
}
