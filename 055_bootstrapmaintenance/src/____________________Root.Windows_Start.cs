/*
 * Runs the maintenance tool as a single instance. A second launch only brings the existing window
 * forward, and cleanup in finally runs even when startup throws.
 */
using System;
using System.Windows;
using Renrano.Win32;

namespace bootstrap.maintenance
{
    class Start
    {
        [STAThread]
        [System.Diagnostics.DebuggerNonUserCode]
        public static void Main(string[] args)
        {
            // A non-null result means another instance is already running, so the new process
            // exits without starting anything.
            var process = USER32.GetPreviousProcess();
            if (process != null)
            {
                USER32.WakeupWindow(process.MainWindowHandle);
                return;
            }
            try
            {
                Renrano.Data.Web.Tools.ProxySettingUtility.SetupDefaultWebProxy();

                var app = new App();
                app.Run();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                Renrano.Resources.MessageBoxManager.Unregister();
                Renrano.Utility.Const.ApplicationFinalizer.SafeDispose();
            }
        }
    }
}
