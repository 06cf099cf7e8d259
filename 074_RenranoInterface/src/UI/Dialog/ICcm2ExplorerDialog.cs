using Renrano.Data;
using Renrano.Data.IO.PartsCcm2IO;
using Renrano.Data.Interface;
using Renrano.Data.Form.Serialize;
using Renrano.Data.Web;
using Renrano.Utility;
using Renrano.Utility.Network.Json.Response.Person;
using System;
using Renrano.Type;
using Renrano.Data.Serialize.Config;
using Renrano.Type.Enum.Parts;

namespace Renrano.Interface.UI.Dialog {
    /// <summary>
    /// Browses the CCM library tree.
    /// </summary>
    public interface ICcm2ExplorerDialog : IDialog, IDisposable, IFactoryProduct {
        /// <summary>
        /// True when a document that can be edited is open.
        /// </summary>
        bool HasEditableDocument { get; }

        bool DoOk();

        void InitializeComponent();
    }
}
