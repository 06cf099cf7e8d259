/*
 * Keeps at most one modeless project manager window through the static _instance field. DoOpen
 * closes any current window before creating, owning and showing a new one, and DoClose clears the
 * field before closing. The window builds a two-tab TabControl in code. On close it clears the
 * field only if the field still points at itself, then disposes each tab's content.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The CPM project manager (in no file of the first commit; 061's project manager command opens it through
    /// IFactory.CpmManageProjectDialog_DoOpen, IFactory.CpmManageProjectDialog_DoClose closes it). Written in its
    /// plainest form: one modeless window at a time holding the first-commit CPM download and upload controls, which
    /// nothing else hosts.
    /// </summary>
    public class CpmManageProjectDialog : RenranoWindow, ICpmManageProjectDialog
    {
        private static CpmManageProjectDialog _instance;

        private TabControl _tabs;

        public CpmManageProjectDialog()
        {
            InitializeComponent();
        }

        public static void DoOpen(IRenranoWindow parent)
        {
            // Closing first makes a second DoOpen replace the window instead of stacking another.
            DoClose();
            _instance = new CpmManageProjectDialog();
            // Owner is set only when the parent is an actual WPF Window; any other parent leaves
            // the dialog unowned.
            if (parent is Window owner)
            {
                _instance.Owner = owner;
            }
            _instance.Show();
        }

        public static void DoClose()
        {
            var instance = _instance;
            // The field is cleared before Close, so when OnClosed runs during Close the field no
            // longer refers to this window.
            _instance = null;
            instance?.Close();
        }

        /// <summary>
        /// The _tabs check keeps a second call from rebuilding the tabs.
        /// </summary>
        public void InitializeComponent()
        {
            if (_tabs != null) return;
            Title = nameof(CpmManageProjectDialog);
            Width = 900;
            Height = 640;
            _tabs = new TabControl();
            _tabs.Items.Add(new TabItem { Header = nameof(CpmDownloadProjectControl), Content = new CpmDownloadProjectControl() });
            _tabs.Items.Add(new TabItem { Header = nameof(CpmUploadProjectControl), Content = new CpmUploadProjectControl() });
            Content = _tabs;
        }

        public override bool DoOk()
        {
            // Always false, so OK never accepts or closes this window.
            return false;
        }

        protected override void OnClosed(EventArgs e)
        {
            // A window closed after DoOpen has replaced it leaves the newer instance registered.
            if (_instance == this)
            {
                _instance = null;
            }
            ((IDisposable)this).Dispose();
            base.OnClosed(e);
        }

        void IDisposable.Dispose()
        {
            // After the first dispose _tabs is null, so later calls do nothing.
            if (_tabs == null) return;
            foreach (TabItem tab in _tabs.Items)
            {
                // Each tab's content goes through SafeDispose and is then detached from its tab.
                tab.Content.SafeDispose();
                tab.Content = null;
            }
            _tabs = null;
        }

        /// <summary>
        /// Forwards the interface property straight to Window.DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return DialogResult; }
            set { DialogResult = value; }
        }
    }
}
