/*
 * Disposable dialog contract adding just a bool-returning DoOk and an InitializeComponent method.
 */
using Renrano.Data;
using static Renrano.Data.IO.PartsCcm2IO;
using Renrano.Data.Interface;
using Renrano.Data.Web;
using System;


namespace Renrano.Interface.UI.Dialog {
    public interface ICcm2ExplorerAndLMFDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoOk();

        void InitializeComponent();
    }
}
