using Renrano.Data.Project;
using System;
using Renrano.Data.IO.PartsCbmIO;

namespace Renrano.Interface.UI.Dialog {
    /// <summary>
    /// Picks the bill of materials file to upload to CBM.
    /// </summary>
    public interface ICbm2UploadBomFileDialog : IDialog, IDisposable, IFactoryProduct {
        bool DoOk();

        void InitializeComponent();
    }
}
