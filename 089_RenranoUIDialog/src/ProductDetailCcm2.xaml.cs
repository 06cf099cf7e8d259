/*
 * Opens one product detail window per non-empty ID, each with an embedded browser showing that
 * product's workspace page. A static dictionary maps each ID to its window. A repeated request for
 * a visible window only activates it, and a hidden window's entry is replaced. Loading goes
 * through the authenticate URI. A navigation recognised as an authentication request is cancelled
 * and reloaded with the authentication marked expired. A REQUEST push notification from the page
 * opens the approval detail dialog for its request ID.
 */
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.CCM2;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Renrano.UI.Dialog
{
    public partial class ProductDetailCcm2Dialog : RenranoWindow, IProductDetailCcm2Dialog, IDisposable
    {
        /// <summary>
        /// This is static, so it holds the address from the most recent _load of any window. The
        /// authentication check in the navigation handler compares against it.
        /// </summary>
        public static Uri _last_search_uri = null;
        #region Instanceの保存
        static object _lock = new object();
        static Dictionary<string, ProductDetailCcm2Dialog> _opend_dialog = new Dictionary<string, ProductDetailCcm2Dialog>();

        /// <summary>
        /// Returns true after bringing a visible window to the front. It returns false for an empty
        /// ID, for an ID with no entry, or for a hidden window. A hidden window's entry is removed
        /// so that Show can add the new window without a duplicate key.
        /// </summary>
        static bool _dialog_activate(string ccm2_id)
        {
            if (ccm2_id.IsEmpty()) return false;
            lock (_lock)
            {
                var dialog = _opend_dialog.At(ccm2_id);
                if (dialog != null)
                {
                    if (dialog.IsVisible)
                    {
                        dialog.Activate();
                        return true;
                    }
                    else
                    {
                        _opend_dialog.Remove(ccm2_id);
                    }
                }
            }
            return false;
        }


        public static void ShowDialog(string ccm2_id)
        {
            Show(ccm2_id, true);
        }

        public static void Show(string ccm2_id, bool modal = false)
        {
            if (ccm2_id.IsEmpty()) return;
            // An already visible window is only activated, and the modal flag is ignored.
            if (_dialog_activate(ccm2_id)) return;

            var window = new ProductDetailCcm2Dialog(ccm2_id);
            _opend_dialog.Add(ccm2_id, window);

            if (modal)
            {
                window.ShowDialog();
                return;
            }
            window.Show();
            return;
        }
        #endregion

        #region Dark Side Area

        internal ProductDetailCcm2ViewModel ViewModel { get { return _vm; } }
        ProductDetailCcm2ViewModel _vm;
        QBrowserEventForCcm2 _qb_ev;
        CCMSetting _ccm_setting = new CCMSetting();
        #endregion
        /// <summary>
        /// The browser commands are wired before navigation starts. Without a user data folder
        /// path, the browser is neither initialized nor loaded.
        /// </summary>
        public ProductDetailCcm2Dialog(string ccm2_id)
        {
            InitializeComponent();
            _vm = new ProductDetailCcm2ViewModel(ccm2_id);
            DataContext = _vm;

            browser.NavigationStartingCommand = new RelayCommand<QBrowser.NavigationStartingParameter>(_qbrowser_navigation_starting_command);
            browser.NavigationCompletedCommand = new RelayCommand<QBrowser.NavigationComplatedParameter>(_qbrowser_completed_command);
            // Browser notifications reach _event_qborwser through this object, which is given the
            // window's Dispatcher.
            _qb_ev = new QBrowserEventForCcm2(browser, Dispatcher, _event_qborwser);

            var folder_path = new CCMSetting().GetUserDataFolderPath();
            if (folder_path.IsEmpty() == false)
            {
                browser.Initialize(folder_path);
                _load();
            }
        }

        /// <summary>
        /// The command hooks are cleared before the browser is disposed, so it no longer calls back
        /// into this window.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (browser != null)
            {
                browser.NotifyEventCommand = null;
                browser.NavigationStartingCommand = null;
                browser.NavigationCompletedCommand = null;
                browser.NewWindowRequestedCommand = null;
                browser.SafeDispose();
            }
            _qb_ev.SafeDispose();
        }

        /// <summary>
        /// The page address is the workspace URI for "specificPart/" plus the object ID. For ID
        /// abc, that is specificPart/abc, wrapped in the try-authenticate URI. With auth true, the
        /// authentication is marked expired first.
        /// </summary>
        private void _load(bool auth = false)
        {

            var ccm_setting = new CCMSetting();
            //認証切れリセット
            if (auth)
            {
                ccm_setting.AuthenticationExpired();
            }

            _last_search_uri = ccm_setting.GetWorkspaceUri("specificPart/" + _vm.ObjectID);
            browser.Uri = ccm_setting.GetTryAuthenticateUri(_last_search_uri);
        }


        private void _event_qborwser(QBrowserNotifyEvent arg)
        {
            if (arg is QBrowserPushNotifyEvent push)
            {
                switch(push.Type)
                {
                    case QBrowserPushNotifyEvent.PUSH_TYPE.REQUEST:
                        // The RequestID token is read as a string and converted to an int, with 0
                        // as the default.
                        _open(push.Token["RequestID"].ToStringOrEmpty().OrDefault(0));
                        break;
                }
            }
        }



        private void _qbrowser_navigation_starting_command(QBrowser.NavigationStartingParameter arg)
        {
            // Cancelling here and reloading with auth true restarts the same page through a fresh
            // authentication.
            if (_ccm_setting.IsAuthenticationRequest(arg, _last_search_uri))
            {
                arg.Cancel = true;
                _load(true);
                return;
            }
        }

        private void _qbrowser_completed_command(QBrowser.NavigationComplatedParameter arg)
        {
            if (arg.IsSuccess)
            {

            }
        }

        #region Push Event 連携
        /// <summary>
        /// Nothing opens unless the window's data context is an ObservableObject.
        /// </summary>
        void _open(int request_id)
        {
            if (!(WpfUtility.GetDataContext(this) is ObservableObject))
            {
                return;
            }
            Ccm2ApprovalDetailDialog.DoOpen(request_id);
        }
        #endregion

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            lock (_lock)
            {
                // Only windows still listed in the dictionary are disposed here. Their entry stays
                // until _dialog_activate finds the window hidden.
                if (_opend_dialog.Values.Contains(this))
                {
                    this.SafeDispose();
                }
            }
        }

        public static void TestingMockup()
        {
            Show("4b8bc232-e4c7-4f48-8cea-c61d0cb12b20");
        }

        private void CommandBinding_CanOK(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            var vm = _vm;
        }

        private void CommandBinding_DoOK(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
        }

        private void CommandBinding_CanCancel(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            // Cancel is always allowed.
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            Close();
        }

        public override bool DoOk()
        {
            // OK is run as the routed command on this window, and false is returned whatever the
            // command does.
            Commands.OK.Execute(null, this);
            return false;
        }

        public override bool DoCancel()
        {
            // Cancel is run as the routed command on this window, and false is returned in every
            // case.
            Commands.Cancel.Execute(null, this);
            return false;
        }
    }
}
