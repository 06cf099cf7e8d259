/*
 * Entry point that refuses a second copy. If a matching process already runs, its window is woken
 * and Main returns. Otherwise App runs, any exception is shown in a message box, and cleanup
 * follows.
 */
using System;
using System.Diagnostics;
using System.Windows;
using Renrano.Resources;
using Renrano.Win32;
using Renrano.Utility.Const;


namespace Renrano.UI.Sign
{
  public class Start
  {
    [STAThread]
    public static void Main()
    {
      // 多重起動禁止
      // カレントプロセスと同名かつパスが同じ
      Process mainProcess = USER32.GetPreviousProcess();

      if(mainProcess != null)
      {
        USER32.WakeupWindow(mainProcess.MainWindowHandle);
        return;
      }

      try
      {
        var application = new App();

        // アプリケーション起動
        application.Run();

            } catch(Exception exception) {

        MessageBox.Show(exception.Message);
      } finally {
        // The finally block runs after a normal exit and after a reported exception alike.
        MessageBoxManager.Unregister();
        // 終了処理を登録解除
        ApplicationFinalizer.SafeDispose();
      }
    }

  }
}
