/*
 * Exposes the community re-login dialog under the maintenance-login interface without adding
 * behaviour. Its explicit IDialog members forward the result, modal display and modeless display
 * to the base class.
 */
using System.Diagnostics.CodeAnalysis;

using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Utility.Wpf;


namespace Renrano.UI.Dialog
{
    public class CommunityMaintenanceLoginDialog : CommunityReLoginDialog, ICommunityMaintenanceLoginDialog
    {
        public CommunityMaintenanceLoginDialog() : base() { }

        bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

        bool? IDialog.ShowDialog()
        {
            return base.ShowDialog();
        }

        void IDialog.Show()
        {
            base.Show();
        }
    }
}
