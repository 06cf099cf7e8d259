/*
 * A progress window that stays hidden until a delay has passed since it was constructed.
 * DelaySecond is static, so it applies to every later dialog. Begin copies the delay, and a delay
 * of zero shows the window immediately. Otherwise TickTack returns without updating until the
 * delay has passed, then shows the window once and updates the bar and text. All callbacks do
 * nothing before OnInitialized has run. After Dispose they mark the client cancelled. End leaves
 * the window open, and Dispose closes it only if it was shown.
 */
using Renrano.Utility.CSharp;
using static Renrano.Utility.CSharp.ProgressNavigator;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Renrano.Utility.Dialog
{
    /// <summary>
    /// ProgressDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class ProgressDialog : Window, IDispachedServer
    {
        bool _disposed_flag = false;
        bool _initialized = false;
        bool _showed = false;
        /// <summary>
        /// The default delay is 0.3 seconds, and replacing DelaySecond changes the shared delay for
        /// dialogs that start later.
        /// </summary>
        static StateCondition<double> delay = new StateCondition<double>(0.3);
        public static StateCondition<double> DelaySecond { get => delay; set => delay = value; }
        /// <summary>
        /// Each Begin overwrites this with the shared value; if no Begin has run yet, 0.3 is used.
        /// </summary>
        double work_delay = 0.3;
        DateTime work_start;

        public ProgressDialog()
        {
            InitializeComponent();
            // The delay is measured from construction, not from Begin.
            work_start = DateTime.Now;
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            _initialized = true;
        }

        // キー入力の取り込み
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
        }

        void IServer.Begin(Args e)
        {
            if (!_initialized)
            {
                //_initializedが決まる前に呼ばれたらなにもしてはいけない。
                return;
            }
            if (_disposed_flag)
            {
                e.client.Cancelled = true;
                e.push_frame = false;
                return;
            }

            work_delay = delay.State;

            if (!_showed && work_delay == 0)
            {
                ProgressShow();
            }

            progress.Value = 0;
            navi.Text = e.client.Navigate;
        }

        void IServer.TickTack(Args e)
        {
            if (!_initialized)
            {
                //_initializedが決まる前に呼ばれたらなにもしてはいけない。
                return;
            }
            if (_disposed_flag)
            {
                e.client.Cancelled = true;
                e.push_frame = false;
                return;
            }

            // With a start of 10:00:00.0 and a delay of 0.3, ticks before 10:00:00.3 return
            // without showing the window or updating the bar.
            if (DateTime.Now < work_start.AddSeconds(work_delay))
            {
                return;
            }

            if (!_showed)
            {
                ProgressShow();
            }

            // A CurrentStep of 0.5 sets the bar to 50.
            progress.Value = 100 * e.client.CurrentStep;
            navi.Text = e.client.Navigate;
        }

        void IServer.End(Args e)
        {
            if (!_initialized)
            {
                //_initializedが決まる前に呼ばれたらなにもしてはいけない。
                return;
            }
            if (_disposed_flag)
            {
                e.client.Cancelled = true;
                e.push_frame = false;
                return;
            }
        }
        void IDisposable.Dispose()
        {
            // A second Dispose does nothing, and a failing Close is swallowed so disposal always
            // completes.
            if (!_disposed_flag)
            {
                this._disposed_flag = true;
                try
                {
                    if (_showed)
                    {
                        this.Close();
                    }
                }
                catch { }
            }
        }
        public void ProgressShow()
        {
            try
            {
                if (_showed) return;
                // The window is shown non-modally. _showed is set only after Show succeeds, so a
                // failed attempt is retried on the next tick.
                this.Show();
                _showed = true;
            }
            catch
            {
                //メインスレッドからこのAPIを呼んでいない場合に発生する。
            }
        }
    }
}
