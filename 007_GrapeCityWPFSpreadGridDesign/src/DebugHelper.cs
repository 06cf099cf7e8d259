/*
 * Two diagnostic entry points copy a list of lines to the clipboard and then show the same lines
 * in a modal window with a ListBox. One lists the loaded assemblies and the other lists
 * AssemblyHelper's resolve log. The clipboard and WPF windows need an STA thread, so
 * RunOnStaThread runs the action directly on an STA thread. Otherwise it posts the action to the
 * current Application's dispatcher, or starts a new STA thread when no Application exists.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace GrapeCity.WPF.SpreadGrid.Design
{
    public class DebugHelper
    {
        public static void ShowLoadedAssemblies()
        {
            RunOnStaThread(ShowLoadedAssembliesImpl);
        }

        public static void ShowAssemblyLog()
        {
            RunOnStaThread(ShowAssemblyLogImpl);
        }

        private static void RunOnStaThread(Action action)
        {
            if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
            {
                Application app = Application.Current;
                if (app != null)
                {
                    // BeginInvoke only queues the action, so the caller returns before the window
                    // appears.
                    app.Dispatcher.BeginInvoke(new Action(action));
                }
                else
                {
                    // ShowDialog runs its own message loop, which keeps this new thread alive
                    // until the window closes.
                    Thread t = new Thread(() => action());
                    t.SetApartmentState(ApartmentState.STA);
                    t.Start();
                }
            }
            else
            {
                action();
            }
        }

        private static void ShowLoadedAssembliesImpl()
        {
            // Dynamic assemblies are skipped because they have no file Location; each entry holds
            // two lines, the full name and then the path.
            string[] lines = AppDomain.CurrentDomain.GetAssemblies().Where(asm => !asm.IsDynamic).Select(asm => asm.FullName + Environment.NewLine + asm.Location).ToArray();
            Clipboard.SetText(string.Join(Environment.NewLine, lines));
            new Window { Title = "Loaded Assemblies", Content = new ListBox { ItemsSource = lines } }.ShowDialog();
        }

        private static void ShowAssemblyLogImpl()
        {
            var lines = AssemblyHelper.LoadLog;
            Clipboard.SetText(string.Join(Environment.NewLine, lines));
            new Window { Title = "Loaded asm log", Content = new ListBox { ItemsSource = lines } }.ShowDialog();
        }
    }
}
