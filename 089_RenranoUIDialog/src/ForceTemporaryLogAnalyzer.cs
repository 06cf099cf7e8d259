/*
 * Two WPF windows. The folder picker binds a LogFolderViewModel and sets DialogResult to true on a
 * double-click only when the selected folder holds logs; callers then read
 * ForceTemporaryLogFolder. The analyzer window is kept as at most one tracked instance in a static
 * field: DoOpen brings a visible one to the front or creates and shows a new one, and OnClosed
 * disposes it and clears the field.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Renrano.Utility;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog
{
    using System.Windows.Controls;
    using Renrano.Soap.Interface;
    using Renrano.Soap.Utility;

    public partial class ForceTemporaryLogSelectFolder : RenranoWindow, IDisposable
    {
        private LogFolderViewModel _model_body;
        GridViewSortHelper _view_helper;

        /// <summary>
        /// Null when nothing is selected; after the double-click path has set DialogResult it is
        /// non-null and has logs.
        /// </summary>
        internal IForceRequestLogs ForceTemporaryLogFolder { get => _model_body.SelectedNode.Value; }

        public ForceTemporaryLogSelectFolder() : base()
        {
            // The DataContext is set before InitializeComponent so the XAML bindings resolve
            // against the view model as they are created.
            DataContext = this._model_body = new LogFolderViewModel();
            InitializeComponent();
            // ctlList exists only after InitializeComponent, so the sort helper must be attached
            // afterwards.
            _view_helper = new GridViewSortHelper(this.ctlList);
            _view_helper.AutoRegistHandler();
        }

        public void Dispose()
        {
            this._model_body.SafeDispose();
            this.DeepDispose();
        }

        private void _listviewex_mousedoubleclick(object sender, MouseButtonEventArgs e)
        {
            // With no selection the null-conditional gives null, which is not equal to true, so
            // the dialog stays open; a folder without logs also keeps it open.
            if (_model_body.SelectedNode.Value?.ExistLog == true)
                base.DialogResult = true;
        }
    }

    /// <summary>
    /// ログ解析画面
    /// </summary>
    public partial class ForceTemporaryLogAnalyzer : RenranoWindow, IDisposable
    {
        private ForceLogCacheViewModel _queue_body;
        GridViewSortHelper _view_helper;

        public ForceTemporaryLogAnalyzer() : base()
        {
            DataContext = this._queue_body = new ForceLogCacheViewModel();
            this.InitializeComponent();
            _view_helper = new GridViewSortHelper(this.ctlList);
            _view_helper.AutoRegistHandler();
        }

        public void Dispose()
        {
            this._queue_body.SafeDispose();
            this.DeepDispose();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Disposing and clearing the static field means the next DoOpen builds a fresh window
            // instead of reusing a closed one.
            base.OnClosed(e);
            _shown_dialog.Dispose();
            _shown_dialog = null;
        }

        protected static ForceTemporaryLogAnalyzer _shown_dialog = null;
        public static void DoOpen()
        {
            if (_shown_dialog != null)
            {
                if (_shown_dialog.IsVisible == true)
                {
                    _shown_dialog.Activate();
                    return;
                }
            }

            // Show is modeless, so DoOpen returns at once and the window lives on in the static
            // field.
            _shown_dialog = new ForceTemporaryLogAnalyzer();
            _shown_dialog.Show();
        }
    }
}
