using Renrano.Data;
using Renrano.Data.IO.PartsCcm2IO;
using Renrano.Data.Interface;
using Renrano.Data.Form.Serialize;
using Renrano.Data.Web;
using Renrano.Interface.UI.Dialog.Response.Ccm2;
using System;


namespace Renrano.Interface.UI.Dialog {
    /// <summary>
    /// Browses CCM together with the library management screen.
    /// </summary>
    public interface ICcm2ExplorerAndLMFDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoOk();

        void InitializeComponent();
    }
}
