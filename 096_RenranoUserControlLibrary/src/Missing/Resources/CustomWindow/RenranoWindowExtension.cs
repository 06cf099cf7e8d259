using Renrano.UserControlLibrary.Resources.CustomWindow;

// In the namespace of Window: the Apps that call it (055, 093) import System.Windows, and only one of them the
// namespace of RenranoWindow.
namespace System.Windows
{
    public static class RenranoWindowExtension
    {
        /// <summary>
        /// Makes the window the application's main window (the shell of a tool's App, CreateShell of 055 and 093):
        /// the application ends when it closes.
        /// </summary>
        public static Window SetupApplicationMainWindow(this RenranoWindow window)
        {
            var application = Application.Current;
            if (application != null)
            {
                application.MainWindow = window;
                application.ShutdownMode = ShutdownMode.OnMainWindowClose;
            }
            return window;
        }
    }
}
