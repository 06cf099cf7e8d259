/*
 * Shows a startup splash window and keeps it visibly busy while the application loads. ShowSplash
 * creates or obtains the window, subscribes to assembly-load events and, in _attach, finds
 * elements by name: an ItemsControl named def_loading gets a five-line list fed from
 * _def_loading_items, a TextBox named def_roll gets application-directory file names appended one
 * per dispatcher pass, and a ContentControl named def_image gets the splash bitmap. The
 * assembly-load handler appends to the shared list under a lock and queues the redraw on the
 * window's dispatcher. As a progress server, the window also replaces the list with zip-save
 * progress lines. Dispose removes the subscription and closes the window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static System.LM;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

using Ionic.Zip;

using Renrano.Utility.Const;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using static Renrano.Data.Web.Rest;

namespace Renrano.UI
{
    /* splash */

    public partial class SplashScreen : System.Windows.Window, ProgressNavigator.IServer
    {
        /// <summary>
        /// The single splash window; while it is non-null ShowSplash does nothing, and Dispose
        /// resets it so a later ShowSplash builds a new one.
        /// </summary>
        private static        System.Windows.Window                  _splash;
        private static        FrameworkElement        _outmost;
        /// <summary>
        /// Holds the element named def_loading or def_roll; _update_dll_list acts on it only when
        /// it is an ItemsControl.
        /// </summary>
        private static        FrameworkElement        _def_loading;
        private static        FrameworkElement        _def_image;
        /// <summary>
        /// Lines for the def_loading list, oldest first; the load handler and _update_dll_list lock
        /// it because load events can arrive on any thread.
        /// </summary>
        private static        List<string>            _def_loading_items  = new List<string>();
        /// <summary>
        /// Gates both display paths: the load handler only queues redraws, and _tick only
        /// continues, while this is true.
        /// </summary>
        private static        bool                    _def_rolling        = false;
        /// <summary>
        /// Queue of full file paths for the def_roll text box, consumed from the front by _tick.
        /// </summary>
        private static        List<string>            _rolling;

        public SplashScreen()
        {
            InitializeComponent();
        }

        /* method */

        public static void ShowSplash()
        {
            Logger.Default.TraceFunctionEntry();

            if (_splash != null) { Logger.Default.TraceFunctionExit(); return ; }

            // Removing before adding guarantees the handler is attached once.
            AppDomain.CurrentDomain.AssemblyLoad   -= new AssemblyLoadEventHandler(_currentdomain_assemblyload);
            AppDomain.CurrentDomain.AssemblyLoad   += new AssemblyLoadEventHandler(_currentdomain_assemblyload);

            // When EnqueteSplash yields an HtmlHelper, its Root is used if it is a Window,
            // otherwise a plain SplashScreen; only the other branch registers the window as the
            // ProgressNavigator main server.
            if (Helper.EnqueteSplash() is HtmlHelper helper)
            {
                _splash                             = helper.Root as System.Windows.Window ?? new SplashScreen();

                _attach(_splash);
                _splash.Show();
            }
            else
            {
                _splash                             = new SplashScreen();

                _attach(_splash);
                _splash.Show();

                ProgressNavigator.SetupMainServer(_splash as SplashScreen);
            }

            Logger.Default.TraceFunctionExit();
        }

        public static void Dispose()
        {
            if (_splash == null) { return ; }

            Logger.Default.TraceFunctionEntry();

            // Unsubscribed first so no further load events queue work on the window being closed.
            AppDomain.CurrentDomain.AssemblyLoad        -= new AssemblyLoadEventHandler(_currentdomain_assemblyload);

            /* fancy off */

            _outmost        = null;
            _def_loading    = null;
            _def_image      = null;

            // The window is closed whether or not a rolling list was wired up; with a layout that
            // has neither def_loading nor def_roll, Dispose still clears the element references
            // and closes _splash.
            if (_def_rolling)
            {
                _def_rolling                            = false;
            }

            _splash.Close();

            _splash.SafeDispose(false);

            _splash                                 = null;

            Logger.Default.TraceFunctionExit();
        }

        /* internal */

        private static void _attach(System.Windows.Window window)
        {
            if (window == null) { return ; }

            Logger.Default.TraceFunctionEntry();

            // Elements are matched by Name; an exception on one element is swallowed by the catch
            // below so the remaining elements are still processed.
            foreach (FrameworkElement e in window.GetDescendantsByType<FrameworkElement>())
            {
                try
                {
                    string name = e.Name;

                    switch (name)
                    {
                        case "def_loading"  :
                        {
                            _def_loading = e;

                            if (e is ItemsControl t)
                            {
                                // The fixed placeholder becomes the oldest entry, so it is the
                                // first line pushed out of the five-line view.
                                _def_loading_items.Insert(0, @"お待ち下さい...");

                                _def_rolling                = true;
                                
                                // Shows assemblies recorded between subscribing to load events and
                                // attaching the window.
                                _update_dll_list();
                            }
                            break;
                        }

                        case "def_roll"     :
                        {
                            _def_loading                    = e;

                            string              application_path    = ApplicationPath.GetApplicationPath();
                            List<string>        dlls                = new List<string>();

                            // GetFiles returns full paths, so each entry keeps its directory; only
                            // names ending in .dll or .exe are kept, compared case-sensitively.
                            foreach (string one in Directory.GetFiles(application_path))
                            {
                                if (one.EndsWith(".dll") || one.EndsWith(".exe"))
                                {
                                    dlls.Add(one);
                                }
                            }

                            foreach (string one in dlls.ToArray())
                            {
                                // Iterates a copy because matches are removed and reinserted at
                                // index 0; several matches end up in reverse order of discovery.
                                if (one.StartsWith("Renrano.QualenixVisualize.", StringComparison.CurrentCultureIgnoreCase)) { dlls.Remove(one); dlls.Insert(0, one); }
                            }

                            /* rolling */

                            dlls.Insert(0, @"お待ち下さい...");
                            // The placeholder is the first text _tick appends.
                            _def_rolling                = true;

                            _rolling                    = dlls;
                            // Starts the self-rescheduling append loop; if the element is not a
                            // TextBox the cast yields null and _tick returns at once.
                            _tick(e as TextBox);
                            break;
                        }

                        case "def_image"    :
                        {
                            _def_image                  = e;
                            
                            /* background image */

                            if (e is ContentControl control)
                            {
                                // The relative source is set between BeginInit and EndInit;
                                // community roles get a different image path.
                                BitmapImage     i = new BitmapImage();
                                i.BeginInit();

                                if (ApplicationRole.IsCommunity())
                                {
                                    i.UriSource         = new Uri(@"Resources/static/splash-membership", UriKind.Relative);
                                }
                                else
                                {
                                    i.UriSource         = new Uri(@"Resources/Renrano/splash", UriKind.Relative);
                                }
                                i.EndInit();

                                control.Content         = new Image() { Source = i };
                            }
                            break;
                        }
                    }
                }
                catch { }
            }

            Logger.Default.TraceFunctionExit();
        }

        private static bool _is_in_black_list(string assembly_name)
        {
            switch (assembly_name)
            {
                // Compared against the exact string passed in; any other value returns false.
                case "FSharp.Core"              : { return true; }
            }
            return false;
        }

        private static void _currentdomain_assemblyload(object sender, AssemblyLoadEventArgs args)
        {
            bool            loaded  = false;

            try
            {
                // The checks short-circuit in this order, so Location is read only for non-dynamic
                // assemblies; any exception returns before the list is touched or a redraw is
                // queued.
                if (args.LoadedAssembly != null
                    && !args.LoadedAssembly.IsDynamic
                    && !_is_in_black_list(args.LoadedAssembly.FullName)
                    && !args.LoadedAssembly.Location.IsEmpty())
                {
                    loaded                  = true;
                }
            }
            catch { return ; }

            if (loaded)
            {
                string[] buf = args.LoadedAssembly.ToStringOrEmpty().Split(new char[] { ',' });
                string format = Path.GetFileName(args.LoadedAssembly.Location);

                // Locked because load events can arrive on any thread while _update_dll_list
                // copies the list.
                lock (_def_loading_items) { _def_loading_items.Add($"{format} - {buf.Skip(1).FirstOrDefault()}"); }
            }

            if (_def_rolling)
            {
                // The redraw is queued on the splash dispatcher because this handler may run off
                // the UI thread.
                _splash.Dispatcher.BeginInvoke(new Action(_update_dll_list));
            }
        }
        private static void _update_dll_list()
        {
            // Applies only to the def_loading ItemsControl; a def_roll TextBox is not an
            // ItemsControl, so nothing happens in that layout.
            if (_def_rolling && _def_loading is ItemsControl lb)
            {
                List<string>    other   = new List<string>();

                lock (_def_loading_items)
                foreach (string one in _def_loading_items)
                {
                    // Inserting each at index 0 reverses the order so the newest entry is on top.
                    other.Insert(0, one);
                }

                // Keeps the five newest: items A..G become G,F,E,D,C after reversing and trimming.
                if (other.Count > 5) { other.RemoveRange(5, other.Count - 5); }

                /* join */

                lb.ItemsSource          = other;

                Application.Current.DoEvents();
            }
        }

        private static void _tick(TextBox roll)
        {
            // Stops the loop once Dispose has cleared _splash or when def_roll was not a TextBox.
            if (_splash == null || roll == null) { return ; }

            try
            {
                Logger.Default.Out(@"_tick(*)");

                // Each pass consumes one entry; the loop ends when the queue is empty, its head is
                // empty, or _def_rolling was cleared.
                if (_def_rolling && (_rolling.FirstOrDefault() is string one) && !one.IsEmpty())
                {
                    _rolling.Remove(one);

                    // Only the file name is shown, followed by a semicolon, so a path ending in
                    // \Foo.dll appends "Foo.dll;".
                    roll.Text                       = $"{roll.Text}{Path.GetFileName(one)}{@";"}";
                    roll.ScrollToEnd();

                    Application.Current.DoEvents();

                    // Rescheduling at Background priority lets input and rendering run between
                    // appended names instead of filling the box in one pass.
                    _splash.Dispatcher.BeginInvoke(new Action<TextBox>(_tick), System.Windows.Threading.DispatcherPriority.Background, roll);
                }

                Logger.Default.Out(@"_tick(_.)");
            }
            catch (Exception e)
            {
                Logger.Default.Out(@"[{0}]", e.ToString());
            }
        }

        /* progress */

        void ProgressNavigator.IServer.Begin(ProgressNavigator.Args e)
        {
            // Cleared before the thread check, so it is false even when the call is ignored.
            e.push_cursor                   = false;

            // Calls on background threads return without touching the list or the window.
            if (Thread.CurrentThread.IsBackground) { return ; }

            // For a zip save the list is replaced by a saving message, a blank line, the archive
            // file name and, when present, the current entry name.
            if (e.client.Tag is SaveProgressEventArgs save)
            {
                _def_loading_items.Clear();
                _def_loading_items.Add(Renrano_.Message(Message.Saving));
                _def_loading_items.Add("");
                _def_loading_items.Add(String_.F(ResourceStrings.GetResourceString(3031), Path.GetFileName(save.ArchiveName)));

                if (save.CurrentEntry != null)
                {
                    _def_loading_items.Add(String_.F(ResourceStrings.GetResourceString(3018), save.CurrentEntry.FileName));
                }
            }

            // Runs even without a save, so any pending entries are redrawn.
            _update_dll_list();
        }

        void ProgressNavigator.IServer.TickTack(ProgressNavigator.Args e)
        {
            e.push_cursor                   = false;

            if (Thread.CurrentThread.IsBackground) { return ; }

            // Same lines as in Begin but formatted with different resource strings.
            if (e.client.Tag is SaveProgressEventArgs save)
            {
                _def_loading_items.Clear();
                _def_loading_items.Add(Renrano_.Message(Message.Saving));
                _def_loading_items.Add("");
                _def_loading_items.Add(String_.F(ResourceStrings.GetResourceString(3009), Path.GetFileName(save.ArchiveName)));

                if (save.CurrentEntry != null)
                {
                    _def_loading_items.Add(String_.F(ResourceStrings.GetResourceString(2868), save.CurrentEntry.FileName));
                }
            }

            _update_dll_list();
        }

        void ProgressNavigator.IServer.End(ProgressNavigator.Args e)
        {
            // Nothing is cleared here, so the last save lines stay until the next update.
            e.push_cursor                   = false;
        }

    }
}
