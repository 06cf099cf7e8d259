/*
 * Runs GCs.RunGC on a Windows Forms timer that is created and started when the object is
 * constructed. The timer stays alive with this object and fires again after each interval.
 */
using Renrano.Utility;
using Renrano.Utility.Debug;
using System.Windows.Forms;

namespace Renrano.UI.Manager
{
    /// <summary>
    /// 自動でGCを実行するシステムです。
    /// </summary>
    public class AutoGCSystem
    {
        #region フィールド

        /// <summary>
        /// タイマー
        /// </summary>
        private Timer timer_;

        /// <summary>
        /// 親ウィンドウ
        /// </summary>
        private RenranoWindow parent_;

        #endregion フィールド
        
        #region メソッド

        /// <summary>
        /// 自動でGCを実行するシステムを作成します。
        /// </summary>
        /// <param name="parent_window"></param>
        public AutoGCSystem(RenranoWindow parent_window)
        {
            parent_ = parent_window;

            _reset_timer();
        }

        /// <summary>
        /// タイマーをリセットします。
        /// </summary>
        private void _reset_timer()
        {
            // Stops and disposes any earlier timer, so calling this again does not leave two
            // timers firing.
            if (timer_ != null)
            {
                timer_.Stop();
                timer_.Dispose();
            }

            // Created disabled and started only after Tick is attached. The interval is 6,000,000
            // ms, which is 100 minutes.
            timer_ = new Timer
            {
                Interval = 6000000, // 100分
                Enabled = false
            };

            // A Windows Forms timer raises Tick on the UI thread, so collection runs there.
            timer_.Tick += (timer_sender,timer_event) =>
            {
                GCs.RunGC();
            };

            timer_.Start();
        }

        #endregion メソッド
    }
}
