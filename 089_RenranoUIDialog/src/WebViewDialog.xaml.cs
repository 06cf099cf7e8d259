/*
 * A WPF dialog window that hosts a browser control and sends the browser's new-window and download
 * events to its own handlers. Setting URL stores the string, builds a Uri from it and initializes
 * the browser with the application's cache directory, so the current Application must implement
 * IRenranoApplication. New-window requests are marked handled and, unless the address is empty or
 * about:blank, passed to Process.StartSafe. Completed downloads of type application/octet-stream
 * are queued on the UI dispatcher to the overridable OnDownloaded, which does nothing here.
 */
namespace Renrano.UI.Dialog
{
    using System.Windows;

    #region

    using Data.Web;
    using Interface.UI;
    using Interface.UI.Dialog;
    using Interface.UI.Window;
    using Soap.Interface;
    using IRenranoApplication = Soap.Interface.IRenranoApplication;
    using System;
    using System.ComponentModel;
    using System.Windows.Input;
    using UserControlLibrary;
    using UserControlLibrary.Resources.CustomWindow;
    using Utility.Extension;
    using Utility.IO;
    using Utility.Wpf;

    #endregion

    public partial class WebViewDialog : RenranoWindow, IWebViewDialog, IDialog, IDisposable, IFactoryProduct
    {
        #region Internal Fields

        protected IRenranoWindow _mainFrame;

        private string url;

        #endregion

        #region Implementation of IWebViewDialog
        public string URL
        {
            get
            {
                return this.url;
            }
            set
            {
                this.url = value;
                // The field is assigned before the Uri is built, so a string that new Uri rejects,
                // such as a relative path, leaves url updated while the browser keeps its old
                // address. Every set reinitializes the browser, even when the value is unchanged.
                this._set_url(value);
            }
        }

        #endregion

        #region Constructors and Destructors

        public WebViewDialog(IRenranoWindow mainframe, bool use_download)
        {
            this.InitializeComponent();

            this._mainFrame = mainframe;

            // These assignments must come after InitializeComponent, because that call creates the
            // browser element that the XAML defines.
            browser.NewWindowRequestedCommand = new RelayCommand<QBrowser.NewWindowRequestedParamerter>(this.NewWindowRequestedCommand);
            browser.DownloadStartingCommand = new RelayCommand<QBrowser.DownloadStartingParameter>(this.DownloadStartingCommand);
            browser.DownloadCompleteCommand = new RelayCommand<QBrowser.DownloadCompleteParameter>(this.DownloadCompleteCommand);

            this.Owner = null;
        }

        #endregion

        #region Methods

        private void _set_url(string url)
        {
            // The as cast gives null when the current application does not implement
            // IRenranoApplication.
            var app = Application.Current as IRenranoApplication;

            browser.Uri = new Uri(url);

            browser.Initialize(app.GetULCachedDirectory());
        }

        private void NewWindowRequestedCommand(QBrowser.NewWindowRequestedParamerter arg)
        {
            // 常に有効化　新しいwindow開かない
            arg.Handled = true;

            // Marking the request handled happens before these early returns, so an empty or
            // about:blank request is swallowed without any window opening.
            if (arg.Uri.ToString().IsEmpty())
            {
                return;
            }

            if (arg.Uri.ToString().Equals("about:blank"))
            {
                return;
            }

            Process.StartSafe(arg.Uri);
        }

        private void DownloadStartingCommand(QBrowser.DownloadStartingParameter arg)
        {
            // 常に有効化　 下载处理
            arg.Handled = true;
        }

        private void DownloadCompleteCommand(QBrowser.DownloadCompleteParameter arg)
        {
            // Only the exact string application/octet-stream passes, so a download reported as
            // application/pdf is ignored.
            if (!arg.MimeType.Equals("application/octet-stream"))
            {
                return;
            }

            // BeginInvoke queues the callback and returns at once. If there is no current
            // Application, the download is not reported.
            Application.Current?.Dispatcher.BeginInvoke(new Action<string>(this.OnDownloaded), arg.FilePath);
        }

        #endregion

        #region Virtual

        protected virtual void OnDownloaded(string path)
        {
        }

        protected virtual bool IsDownloadURL(string path)
        {
            return true;
        }

        #endregion

        #region Other Methods

        /// <summary>
        /// Confirmation always succeeds, whatever the page state.
        /// </summary>
        public override bool DoOk()
        {
            return true;
        }

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region IDisposable

        public void Dispose()
        {
        }

        #endregion

        #region WPF Event

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        #endregion

        #region WindowLayout

        protected override void SavedWindowLayout(Cache state)
        {
            base.SavedWindowLayout(state);
        }

        #endregion

        #region WPF Event

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        #endregion

        #endregion

        /// <summary>
        /// This is an explicit implementation, so IDialog callers read and write the Window's own
        /// DialogResult.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get
            {
                return this.DialogResult;
            }

            set
            {
                this.DialogResult = value;
            }
        }
    }
}
