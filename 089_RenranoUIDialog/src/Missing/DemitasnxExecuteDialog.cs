using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using CustomWindow_RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Choice of the licence under which 062's LicenseUploadCommand sends the board to the outside analysis service
    /// (in no file of the first commit; IFactory.CreateDemitasnxExecuteDialog): lists the id/name pairs the service
    /// answered and hands back the id chosen. It makes no licence and checks none; OK needs a choice.
    /// </summary>
    public partial class DemitasnxExecuteDialog : CustomWindow_RenranoWindow, IDemitasnxExecuteDialog
    {
        private string _selected_id;

        public DemitasnxExecuteDialog(IPCBDataCore window, Dictionary<string, string> licenses)
        {
            InitializeComponent();
            Title = LM.GetResource(LM.Message.Renrano_);
            ctlLicenses.ItemsSource = (licenses ?? new Dictionary<string, string>()).ToList();
            if (ctlLicenses.Items.Count > 0)
            {
                ctlLicenses.SelectedIndex = 0;
            }
        }

        protected override bool IsSaveWindowSize => false;

        /// <summary>The id (key) of the entry chosen at OK; null before OK or without a choice.</summary>
        public string GetSelectedLicenseId() => _selected_id;

        public override bool DoOk()
        {
            if (!(ctlLicenses.SelectedItem is KeyValuePair<string, string> selected))
            {
                return false;
            }
            _selected_id = selected.Key;
            return base.DoOk();
        }

        private void ctlOk_Click(object sender, RoutedEventArgs e) => DoOk();

        private void ctlCancel_Click(object sender, RoutedEventArgs e) => DoCancel();

        void IDisposable.Dispose()
        {
        }
    }
}
