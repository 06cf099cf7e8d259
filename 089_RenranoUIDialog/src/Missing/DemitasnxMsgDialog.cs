using System;
using System.Windows;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Message of the board upload to the outside analysis service (in no file of the first commit;
    /// IFactory.CreateDemitasnxMsgDialog, shown by 062's LicenseUploadCommand): the command's message and OK.
    /// </summary>
    public partial class DemitasnxMsgDialog : CustomWindow_RenranoWindow, IDemitasnxMsgDialog
    {
        public DemitasnxMsgDialog(IPCBDataCore window, string message, MessageDialog_CaptionType captionType)
        {
            InitializeComponent();
            Title = LM.GetResource(LM.Message.Renrano_);
            ctlText.Text = message;
        }

        protected override bool IsSaveWindowSize => false;

        private void ctlOk_Click(object sender, RoutedEventArgs e) => DoOk();

        void IDisposable.Dispose()
        {
        }
    }
}
