/*
 * Disposable dialog contract exposing a read-only HasEditableDocument flag alongside a
 * bool-returning DoOk and InitializeComponent.
 */
using Renrano.Data;
using static Renrano.Data.IO.PartsCcm2IO;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using Renrano.Utility;
using System;
using Renrano.Type;
using Renrano.Data.Serialize.Config;

namespace Renrano.Interface.UI.Dialog {
    public interface ICcm2ExplorerDialog : IDialog, IDisposable, IFactoryProduct {
        bool HasEditableDocument { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
