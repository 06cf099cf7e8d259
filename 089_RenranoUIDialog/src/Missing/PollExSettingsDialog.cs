using System;
using System.Windows;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Dialog;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PollEx settings (in no file of the first commit; IFactory.CreatePollExSettingsDialog, no caller outside the
    /// factory): holds the PollEx dialog config, which has no setting of its own, and names the tool it is opened for
    /// (DFE or DFM) in its title; OK and Cancel.
    /// </summary>
    public partial class PollExSettingsDialog : CustomWindow_RenranoWindow, IPollExSettingsDialog
    {
        public PollExSettingsDialog()
        {
            InitializeComponent();
        }

        public PollExDialogConfig DialogConfig { get; } = new PollExDialogConfig();

        protected override bool IsSaveWindowSize => false;

        public void SetDFEDialog() => Title = "DFE";

        public void SetDFMDialog() => Title = "DFM";

        private void ctlOk_Click(object sender, RoutedEventArgs e) => DoOk();

        private void ctlCancel_Click(object sender, RoutedEventArgs e) => DoCancel();

        void IDisposable.Dispose()
        {
        }
    }
}
