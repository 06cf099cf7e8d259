/*
 * A progress window driven through the IServer callbacks: Begin resets the bar and text, each
 * TickTack copies the client's step and Navigate text into the window, and End closes it.
 * Cancelling, by button click or Escape, is recorded only by disabling the cancel button, and the
 * next TickTack turns that into Cancelled on the client. Once disposed, all three callbacks leave
 * the window alone, mark the client cancelled and set push_frame to false.
 */
using Renrano.Utility.Const;
using static Renrano.Utility.CSharp.ProgressNavigator;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.Utility.Dialog
{
    /// <summary>
    /// DownloadDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class DownloadDialog : Window, IDispachedServer
    {
        bool _disposed_flag = false;
        public DownloadDialog()
        {
            InitializeComponent();

            {
                // Exactly one of the two images is made visible, depending on the application
                // role.
                if (ApplicationRole.IsCommunity())
                {
                    ctlImg_com.Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    ctlImg_pro.Visibility = System.Windows.Visibility.Visible;
                }
            }

            cancel.Click += Cancel_Click;
        }

        // キー入力の取り込み
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Key == Key.Escape)
            {
                // Escape only disables the button, the same state a click leaves, so TickTack
                // treats both as a cancel request.
                cancel.IsEnabled = false;
            }
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            cancel.IsEnabled = false;
            // Unhooking the handler means only the first click does anything.
            cancel.Click -= Cancel_Click;
        }

        void IServer.Begin(Args e)
        {
            if (_disposed_flag)
            {
                e.client.Cancelled = true;
                e.push_frame = false;
                return;
            }

            progress.Value = 0;
            navi.Text = e.client.Navigate;

        }

        void IServer.TickTack(Args e)
        {
            if (_disposed_flag)
            {
                e.client.Cancelled = true;
                e.push_frame = false;
                return;
            }

            // CurrentStep is multiplied by 100, so a step of 0.5 sets the bar to 50.
            progress.Value = 100 * e.client.CurrentStep;
            navi.Text = e.client.Navigate;

            // The disabled button is the only cancel signal; the client is flagged here, not in
            // the click handler.
            if (cancel.IsEnabled == false)
            {
                e.client.Cancelled = true;
            }
        }

        void IServer.End(Args e)
        {
            if (_disposed_flag)
            {
                e.client.Cancelled = true;
                e.push_frame = false;
                return;
            }

            this.Close();
        }
        void IDisposable.Dispose()
        {
            // Disposing only sets the flag and does not close the window.
            _disposed_flag = true;
        }
    }
}
