/*
 * Lets the user pick one workspace from the list returned by the account API and choose whether to
 * force it. The Ok command and a double-click on the list both close the dialog with a true
 * result, and the caller then reads UseForce and SelectWorkspaceID. Window position and size are
 * not remembered.
 */
namespace Renrano.UI.Dialog
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using Renrano.Interface;
    using Renrano.Interface.UI.Dialog;
    using Renrano.Soap;
    using Renrano.Utility.Extension;
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    using Renrano.Interface.Manager;
    using Renrano.Data.Web;
    using Account = Renrano.Soap.Account;

    public partial class SelectWorkspaceDialog : RenranoWindow, IDisposable, ISelectWorkspaceDialog
    {
        private WorkspaceSelectViewModel _model;

        public Boolean UseForce
        {
            get => this._model.UseForce.Value;
        }

        public String SelectWorkspaceID
        {
            // Read this only when a workspace is selected, because SelectWorkspace.Value is
            // dereferenced without a check.
            get => this._model.SelectWorkspace.Value.Row.WorkspaceID;
        }

        protected override Boolean IsSaveWindowPosition
        {
            get => false;
        }

        protected override Boolean IsSaveWindowSize
        {
            get => false;
        }


        public SelectWorkspaceDialog()
        {
            // The workspace list is fetched while the dialog is being constructed, and the
            // DataContext is set before InitializeComponent.
            this.DataContext = this._model = new WorkspaceSelectViewModel(Account.API.GetWorkspaceSimpleInfos());
            this._model.OkCommand.Subscribe(_ => this.DialogResult = true);
            this.InitializeComponent();
            this.ctlList.MouseDoubleClick += this._ctllist_mousedoubleclick;
        }

        private void _ctllist_mousedoubleclick(object sender, MouseButtonEventArgs e)
        {
            this.DialogResult = true;
        }

        public void Dispose()
        {
            // Disposing the model also saves the force flag and the selected ID through the view
            // model's Dispose.
            this.ctlList.MouseDoubleClick -= this._ctllist_mousedoubleclick;
            this._model.SafeDispose();
            this.DataContext = null;
        }
    }
}
