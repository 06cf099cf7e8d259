// Stand-in for the program's embedded web browser control (its browser engine is in no file of the first commit):
// hands on to the framework's WPF WebBrowser. Only the members the CPM/CCM pages and the web view dialog call.
// New-window and download requests are not reported by the framework browser, so those hooks are never raised.
using System;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;

namespace Renrano.UserControlLibrary
{
    public partial class QBrowser : UserControl, IDisposable
    {
        public class NavigationStartingParameter
        {
            public Uri Uri { get; set; }
            /// <summary>Set by the handler to stop the navigation.</summary>
            public bool Cancel { get; set; }
        }

        public class NavigationComplatedParameter
        {
            public Uri Uri { get; set; }
            public bool IsSuccess { get; set; }
        }

        public class NewWindowRequestedParamerter
        {
            public string Uri { get; set; }
            public bool Handled { get; set; }
        }

        public class DownloadStartingParameter
        {
            public Uri Uri { get; set; }
            public bool Handled { get; set; }
        }

        public class DownloadCompleteParameter
        {
            public string MimeType { get; set; }
            public string FilePath { get; set; }
        }

        WebBrowser _browser;
        Uri _uri;

        public ICommand NavigationStartingCommand { get; set; }
        public ICommand NavigationCompletedCommand { get; set; }
        public ICommand NewWindowRequestedCommand { get; set; }
        public ICommand DownloadStartingCommand { get; set; }
        public ICommand DownloadCompleteCommand { get; set; }
        public ICommand NotifyEventCommand { get; set; }

        /// <summary>The folder the browser keeps its user data in (cookies, cache), as handed to Initialize.</summary>
        public string UserDataFolder { get; private set; }

        /// <summary>Creates the browser; navigation starts when Uri is set.</summary>
        public void Initialize(string userDataFolder)
        {
            UserDataFolder = userDataFolder;
            if (_browser != null) return;
            _browser = new WebBrowser();
            _browser.Navigating += _browser_navigating;
            _browser.LoadCompleted += _browser_loadcompleted;
            Content = _browser;
            if (_uri != null) _browser.Navigate(_uri);
        }

        public Uri Uri
        {
            get => _uri;
            set
            {
                _uri = value;
                if (_browser != null && value != null) _browser.Navigate(value);
            }
        }

        /// <summary>The address shown (the same as Uri).</summary>
        public Uri Source { get => Uri; set => Uri = value; }

        /// <summary>Runs the script in the page shown; throws when no page is loaded.</summary>
        public void Eval(string script)
        {
            if (_browser == null) return;
            _browser.InvokeScript("eval", script);
        }

        void _browser_navigating(object sender, NavigatingCancelEventArgs e)
        {
            var arg = new NavigationStartingParameter { Uri = e.Uri };
            if (NavigationStartingCommand?.CanExecute(arg) == true) NavigationStartingCommand.Execute(arg);
            e.Cancel = arg.Cancel;
        }

        void _browser_loadcompleted(object sender, NavigationEventArgs e)
        {
            _uri = e.Uri;
            var arg = new NavigationComplatedParameter { Uri = e.Uri, IsSuccess = true };
            if (NavigationCompletedCommand?.CanExecute(arg) == true) NavigationCompletedCommand.Execute(arg);
        }

        public void Dispose()
        {
            if (_browser == null) return;
            _browser.Navigating -= _browser_navigating;
            _browser.LoadCompleted -= _browser_loadcompleted;
            Content = null;
            _browser.Dispose();
            _browser = null;
        }
    }
}
