/*
 * A modal dialog for entering a new project's name, save path and creation options. The view model
 * does the work and talks back to the window only through a private Messenger that both share. The
 * listener reacts to Ok, Close and two focus requests. After the dialog closes, callers read the
 * results through the read-only properties, which return empty, false or -1 once Dispose has
 * released the view model.
 */
using System;
using System.Windows;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// CreateProjectDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class CreateProjectDialog : RenranoWindow, IDisposable, ICreateProjectDialog
    {
        /// <summary>
        /// Set in the constructor and cleared by Dispose; each property checks it for null.
        /// </summary>
        private CreateProjectDialogViewModel _viewmodel;
        private Messenger _messenger;
        public CreateProjectDialog()
        {
            this.InitializeComponent();
            this._messenger = new Messenger();
            // Listens for MessageBase messages on this messenger; _messenger_listerner filters
            // them by sender itself.
            this._messenger.Register<MessageBase>(this, true, this._messenger_listerner);
            // The view model gets the same messenger the window listens on, which is its only path
            // back to the window.
            this._viewmodel = new CreateProjectDialogViewModel(this._messenger);
            this.DataContext = this._viewmodel;
        }
        /// <summary>
        /// Order: detach the view model and binding source, unregister this window before the
        /// messenger is disposed, then drop the reference. The properties below fall back to their
        /// defaults afterwards.
        /// </summary>
        void IDisposable.Dispose()
        {
            this._viewmodel = null;
            this.DataContext = null;
            this._messenger.Unregister(this);
            this._messenger.SafeDispose();
            this._messenger = null;
            this.DeepDispose();
        }

        #region OverrideMethod
        public override bool DoOk()
        {
            return false;
        }
        public override bool DoCancel()
        {
            return base.DoCancel();
        }
        #endregion // OverrideMethod

        private void _messenger_listerner(MessageBase msg)
        {
            // Ignores messages whose Sender is not the current DataContext, so only this dialog's
            // view model drives it.
            if (this.DataContext != msg.Sender)
                return;
            // Target is turned into a string command; any other command matches no case and does
            // nothing.
            string cmd = msg.Target.ToStringOrEmpty();
            switch (cmd)
            {
                case "Ok":
                    // Setting DialogResult on a window shown with ShowDialog closes it and makes
                    // ShowDialog return true.
                    this.DialogResult = true;
                    return;
                case "Close":
                    this.Close();
                    return;
                case "Focus Project Name":
                    this.ctlPrjName.Focus();
                    return;
                case "Focus Path":
                    // Focuses the path box and selects its text so that typing replaces it.
                    this.ctlDir.Focus();
                    this.ctlDir.SelectAll();
                    break;
            }
        }

        #region プロパティ
        /// <summary>
        /// プロジェクト名
        /// </summary>
        public String ProjectName
        {
            get
            {
                if (this._viewmodel == null)
                    return String.Empty;
                return this._viewmodel.ProjectName;
            }
        }
        /// <summary>
        /// 決定されたパスの情報
        /// </summary>
        public String SavePath
        {
            // Exposes the view model's QprojPath as the chosen save path.
            get
            {
                if (this._viewmodel == null)
                    return String.Empty;
                return this._viewmodel.QprojPath;
            }
        }

        public Boolean IsCreateSch
        {
            get
            {
                if (this._viewmodel == null)
                    return false;
                return this._viewmodel.IsCreateSch;
            }
        }
        public Boolean IsCreatePcb
        {
            get
            {
                if (this._viewmodel == null)
                    return false;
                return this._viewmodel.IsCreatePcb;
            }
        }
        public Boolean IsCreatePanel

        {
            get
            {
                if (this._viewmodel == null)
                    return false;
                return this._viewmodel.IsCreatePanel;
            }
        }
        public Boolean IsCpmProject
        {
            get
            {
                if (this._viewmodel == null)
                    return false;
                return this._viewmodel.IsCpmProject;
            }
        }

        /// <summary>
        /// Returns -1 rather than 0 when the view model is gone.
        /// </summary>
        public Int32 CpmId
        {
            get
            {
                if (this._viewmodel == null)
                    return -1;
                return this._viewmodel.CpmId;
            }
        }

        public String CpmProjectName
        {
            get
            {
                if (this._viewmodel == null)
                    return String.Empty;
                return this._viewmodel.CpmProjectName;
            }
        }

        /// <summary>
        /// Explicit IDialog member forwarding to Window.DialogResult.
        /// </summary>
        bool? IDialog.DialogResult { get { return this.DialogResult; } set { this.DialogResult = value; } }
        #endregion // プロパティ
    }
}
