/*
 * A developer debug window that fills a panel with buttons built in code and runs a different
 * maintenance or test action for each one. Each button's caption comes from ResourceStrings and
 * serves as both its label and its command key. _btn_click compares the clicked caption against a
 * chain of resource strings and calls the matching private helper; otherwise it resolves a method
 * by name through CreateMethod. The helpers act on the schematic or PCB document open in the main
 * window held in _MainFrame, on part storage settings, on the registry, or on files chosen in
 * dialogs. Nested classes render and compare Gerber files, and they run background dispatcher
 * threads that wait for dialogs, capture them to image files, dismiss them and start one another
 * in a chain.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Renrano.Command.PCB.DetailCommand;
using Renrano.Converter.UL;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using static Renrano.Win32.GDI32;
using Directory = System.IO.Directory;
using RenranoModule = Renrano.Interface.RenranoModule;

namespace Renrano.UI
{
    public partial class DebugWindow : System.Windows.Window
    {
        /// <summary>
        /// The main window passed to the constructor. Nearly every action reads the active
        /// schematic or PCB data core from it at click time, so actions see whatever document is
        /// current then, not when this window opened.
        /// </summary>
        private RenranoWindow _MainFrame;
        
        /// <summary>
        /// Private wrapper over _MainFrame. The code below uses the property and the field
        /// interchangeably, so both always see the same value.
        /// </summary>
        private RenranoWindow MainFrame
        {
            get { return _MainFrame; }
            set { _MainFrame = value; }
        }

        /// <summary>
        /// Builds the button panel, may move the window to a fixed position, and ties this window's
        /// closing to the application's main window.
        /// </summary>
        public DebugWindow(RenranoWindow main_frame)
        {
            _MainFrame = main_frame;

            // InitializeComponent runs first so that the panel _init fills is available.
            InitializeComponent();

            _init();

            // The window is placed at x = 1960, y = 0 only when the machine name contains the
            // resource string and more than one screen is attached. In every other case WPF's
            // default placement is kept.
            if (System.Environment.MachineName.Contains(ResourceStrings.GetResourceString(9714)))
            {
                if (1 < System.Windows.Forms.Screen.AllScreens.Length)
                {
                    Left = 1960;
                    Top = 0;
                }
            }

            // Closing the main window also closes this one. Any exception while subscribing is
            // swallowed, so the debug window still opens.
            try
            {
                Application.Current.MainWindow.Closed += (a, c) =>
                {
                    Close();
                };
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds every control from scratch. The panel is cleared first, so calling this again
        /// through the Shift-click branch in _btn_click does not duplicate buttons. Every caption
        /// is also the key _btn_click compares against, so changing a caption changes which branch
        /// the button reaches.
        /// </summary>
        private void _init()
        {
            ctlPanel.Children.Clear();

            // Foreground colours (gray, default, dark red) only change how a button looks;
            // _btn_click dispatches on the caption text alone.
            String gd2 = ResourceStrings.GetResourceString(9706);
            {
                var b = new System.Windows.Controls.Button();
                b.Content = gd2;
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            String gd3 = ResourceStrings.GetResourceString(9698);
            {
                var b = new System.Windows.Controls.Button();
                b.Content = gd3;
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            String gd1 = ResourceStrings.GetResourceString(9691);
            {
                var b = new System.Windows.Controls.Button();
                b.Content = gd1;
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9681);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9679);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9669);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9667);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9525);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9520);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9514);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9496);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9488);
                b.Foreground = new SolidColorBrush(Colors.DarkRed);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9486);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9473);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9592);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9585);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9572);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9564);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                // This is the only button with a tooltip; the tooltip text plays no part in
                // dispatch.
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9563);
                b.ToolTip = ResourceStrings.GetResourceString(9546);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9889);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9886);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9879);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9865);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9974);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9962);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9948);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9942);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9933);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9920);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9780);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9770);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9756);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9753);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9749);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9742);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9849);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9847);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9837);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9831);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9823);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9811);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(9798);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(10169);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            // An empty control 10 high and 1000 wide separates the toggle row from the buttons
            // above. If ctlPanel wraps its children, a width this large makes the following
            // controls start a new line.
            ctlPanel.Children.Add(new System.Windows.Controls.ContentControl() { Height = 10, Width = 1000 });
            {
                // ToggleButtons keep their checked state between clicks. The flag branches in
                // _btn_click cast the sender to ToggleButton and pass IsChecked, so those captions
                // must stay on toggle buttons or the cast throws into the handler's catch.
                var b = new System.Windows.Controls.Primitives.ToggleButton();
                b.Content = ResourceStrings.GetResourceString(10158);
                b.Width = 48;
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }
            {
                var b = new System.Windows.Controls.Primitives.ToggleButton();
                b.Content = ResourceStrings.GetResourceString(10149);
                b.Width = 48;
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }
            {
                var b = new System.Windows.Controls.Primitives.ToggleButton();
                b.Content = ResourceStrings.GetResourceString(10140);
                b.Width = 48;
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }
            {
                // A plain Button with a fixed width of 72, in the same group as the three 48-wide
                // toggles.
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(10139);
                b.Width = 72;
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(10122);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(10238);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(10226);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(10214);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            {
                var b = new System.Windows.Controls.Button();
                b.Content = ResourceStrings.GetResourceString(10197);
                b.Foreground = new SolidColorBrush(Colors.Gray);
                b.Click += _btn_click;
                ctlPanel.Children.Add(b);
            }

            // Creates 49 numbered buttons, i = 1 to 49, each captioned by formatting the resource
            // pattern with i. Their captions are compared like any other, and a caption without an
            // explicit branch reaches the final fallback that looks up a method by name.
            for (var i = 1; i < 50; i++)
            {
                var b = new System.Windows.Controls.Button();
                b.Content = string.Format(ResourceStrings.GetResourceString(10191), i);
                b.Width = 48;
                b.Click += _btn_click;

                // i & 1 tests the lowest bit: i = 2 gives 0 and takes the first brush, i = 3 gives
                // 1 and takes the second.
                if ((i & 1) == 0)
                    b.Foreground = new SolidColorBrush(Color.FromArgb(0xff, 0x88, 0x00, 0x00)); // 暗赤
                else
                    b.Foreground = new SolidColorBrush(Color.FromArgb(0xff, 0x00, 0x55, 0x00)); // 暗緑

                ctlPanel.Children.Add(b);
            }

            // OfType<Button> skips the ToggleButtons and the spacer, because ToggleButton does not
            // derive from Button. Only plain buttons lose their background and show the window
            // colour behind them.
            foreach (System.Windows.Controls.Button child in ctlPanel.Children.OfType<System.Windows.Controls.Button>()) child.Background = null;

            // The window colour comes from hashing the current time's string form. byte.Parse with
            // HexNumber requires ToMD5 to return hex digits, and the first three byte pairs become
            // R, G and B: a digest starting 3fa20c gives R = 63, G = 162, B = 12. Windows opened
            // in different seconds therefore get different opaque colours, and TestWindow
            // instances opened from here copy that colour.
            var now = DateTime.Now;
            var md5Hash = now.ToString().ToMD5();

            var color = new Color();
            color.A = 255;
            color.R = byte.Parse(md5Hash.Substring(0, 2), NumberStyles.HexNumber);
            color.G = byte.Parse(md5Hash.Substring(2, 2), NumberStyles.HexNumber);
            color.B = byte.Parse(md5Hash.Substring(4, 2), NumberStyles.HexNumber);

            this.Background = new SolidColorBrush(color);

            // The title is a resource pattern filled with the current account ID through the F
            // formatting extension.
            this.Title = ResourceStrings.GetResourceString(10176).F(Rest.Account.ID);
        }

        /// <summary>
        /// Setting.Exit is called before base.OnClosed raises the Closed event to its listeners.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            Renrano.Utility.Debug.Setting.Exit();

            base.OnClosed(e);
        }

        /// <summary>
        /// Central handler for every control in the panel. It reads the clicked control's caption
        /// and walks an if-else chain of resource-string comparisons. The first match wins, so two
        /// buttons that share a caption always run the same branch. Modifier keys read from
        /// KeyState change some branches. An exception from any action ends in the catch, which
        /// breaks into the debugger instead of showing an error.
        /// </summary>
        private void _btn_click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both Button and ToggleButton derive from ContentControl, so this cast works for
                // every control _init creates.
                var name = (sender as System.Windows.Controls.ContentControl).Content.ToString();

                if (name == ResourceStrings.GetResourceString(10041))
                {
                    // Shift rebuilds all buttons, which also resets every toggle to unchecked. A
                    // plain click flips whether this window stays above other windows.
                    if (KeyState.Instance.IsShiftKeyDown)
                    {
                        _init();
                    }
                    else
                    {
                        this.Topmost = !this.Topmost;
                    }
                }
                else if (name == ResourceStrings.GetResourceString(10009))
                {
                    // Shift is tested before Control, so Shift+Control opens the all-versions
                    // cache folder. Each case starts a process on a folder path with a verb from
                    // resources, leaving it to the shell to open the folder.
                    if (KeyState.Instance.IsShiftKeyDown)
                    {
                        Process.Start(new ProcessStartInfo()
                        {
                            FileName = Renrano.Utility.Const.ApplicationPath.CachesNestedUserAllVersionDirectory,
                            Verb = ResourceStrings.GetResourceString(10695)
                        });
                    }
                    else if (KeyState.Instance.IsControlKeyDown)
                    {
                        Process.Start(new ProcessStartInfo()
                        {
                            FileName = Renrano.Utility.Const.ApplicationPath.CachesNestedUserCurrentVersionDirectory,
                            Verb = ResourceStrings.GetResourceString(10695)
                        });
                    }
                    else
                    {
                        Process.Start(new ProcessStartInfo()
                        {
                            FileName = System.Environment.CurrentDirectory,
                            Verb = ResourceStrings.GetResourceString(10695)
                        });
                    }
                }
                else if (name == ResourceStrings.GetResourceString(10101))
                {
                    // The caption itself is passed as the culture name. This branch also forces a
                    // layout pass on the main window; the three captions in the next branch switch
                    // culture without one.
                    LM.ResetCulture(name);
                    Application.Current.MainWindow.UpdateLayout();
                }
                else if (name == ResourceStrings.GetResourceString(10099)
                    || name == ResourceStrings.GetResourceString(10089)
                    || name == ResourceStrings.GetResourceString(10087))
                {
                    LM.ResetCulture(name);
                }
                else if (name == ResourceStrings.GetResourceString(10063))
                {
                    _gen_guest_pass();
                }
                else if (name == ResourceStrings.GetResourceString(10495))
                {
                    // Frees memory in a fixed order. A garbage collection runs first, then the
                    // performance counters, the SQLite memory and the cached font, pen and brush
                    // objects are released. Finally the debug log is reset with a resource label.
                    GCs.RunGC();
                    PerformanceChecker.Clear(null);
                    Renrano.Data.IO.SQLite.MemoryClear();
                    FontCached.Release();
                    PenCached.Release();
                    BrushCached.Release();
                    DebugLogDialog.Reset(ResourceStrings.GetResourceString(10559));
                }
                else if (name == ResourceStrings.GetResourceString(10077))
                {
                    // The TestWindow gets the same main frame and the same background colour as
                    // this window.
                    var window = new TestWindow(this._MainFrame);
                    window.Background = this.Background;
                    window.Show();
                }
                else if (name == ResourceStrings.GetResourceString(10049))
                {
                    DebugLogDialog.SafeShow();
                }
                else if (name == ResourceStrings.GetResourceString(10462))
                {
                    // The three backup branches each fetch a named method from AutoBackUpSystem
                    // through CreateMethod and call it with a null argument; only the method name
                    // differs.
                    _MainFrame.AutoBackUpSystem.CreateMethod(ResourceStrings.GetResourceString(10536))(null);
                }
                else if (name == ResourceStrings.GetResourceString(10277))
                {
                    _MainFrame.AutoBackUpSystem.CreateMethod(ResourceStrings.GetResourceString(10524))(null);
                }
                else if (name == ResourceStrings.GetResourceString(10002))
                {
                    _MainFrame.AutoBackUpSystem.CreateMethod(ResourceStrings.GetResourceString(10519))(null);
                }
                else if (name == ResourceStrings.GetResourceString(10449))
                {
                    // UseShareIO is read again for the second call, so the second call passes the
                    // negation of whatever state the first call left behind.
                    Renrano.Data.IO.Parts.InitializeShareIO_v7_switch(!Renrano.Data.IO.Parts.UseShareIO, false);
                    Renrano.Data.IO.Parts.InitializeShareIO_v7_switch(!Renrano.Data.IO.Parts.UseShareIO, false);
                }
                else if (name == ResourceStrings.GetResourceString(10033))
                {
                    _do_correct();
                }
                else if (name == ResourceStrings.GetResourceString(10367))
                {
                    _check_coordinate_error();
                }
                else if (name == ResourceStrings.GetResourceString(10268))
                {
                    // Runs only when a schematic data core is open. The named method is looked up
                    // on that core and invoked with null.
                    if (this._MainFrame.CurrentDataCore != null)
                    {
                        this._MainFrame.CurrentDataCore.CreateMethod(ResourceStrings.GetResourceString(10500))(null);
                    }
                }
                else if (name == ResourceStrings.GetResourceString(10652))
                {
                    // Creates an environment from an empty string and the current config state.
                    // The global config is replaced only when that succeeds: a fresh
                    // AbstractConfig is installed as Current first, and the environment is then
                    // written into it.
                    var environment = Renrano.Data.Web.Environment.CreateFrom(string.Empty, AbstractConfig.Current.State);
                    if (environment != null)
                    {
                        var config = new AbstractConfig();
                        AbstractConfig.Current = new StateCondition<AbstractConfig>(config, null);
                        Renrano.Data.Web.Environment.SetValue(config, environment);
                    }
                }
                else if (name == ResourceStrings.GetResourceString(10737))
                {
                    ((IDialog)RenranoModule.UIDialog.CreateIconListDialog(_MainFrame)).Show();
                }
                else if (name == ResourceStrings.GetResourceString(10413))
                {
                    // Requires an open data core; without one, the selected-objects access throws
                    // and the outer catch handles it. The dialog is prefilled with the first
                    // selected object's shared net name, or with empty text if nothing is
                    // selected.
                    var dataCore = MainFrame.CurrentDataCore;
                    string netName = string.Empty;
                    var first = dataCore.TempDataManager.SelectedObjects.Objects.FirstOrDefault();
                    if (first != null)
                    {
                        netName = first.SharedNetName;
                    }

                    using (var dialog = new InputDialog(ResourceStrings.GetResourceString(10616), ResourceStrings.GetResourceString(10943)))
                    {
                        dialog.Text = netName;
                        // Cancel leaves every object unchanged. OK writes the same name to all
                        // selected objects, even when the name is empty.
                        if (dialog.ShowDialog().GetValueOrDefault())
                        {
                            netName = dialog.Text;
                            foreach (var obj in dataCore.TempDataManager.SelectedObjects.Objects)
                            {
                                obj.SharedNetName = netName;
                            }
                        }
                    }
                }
                else if (name == ResourceStrings.GetResourceString(10407))
                {
                    // Skips silently when there is no core or no parent project. Otherwise it runs
                    // a named method on the project's net calculator, obtained with false.
                    var dataCore = MainFrame.CurrentDataCore;
                    if (dataCore != null && dataCore.ParentProject != null)
                    {
                        dataCore.ParentProject.GetNetCalculator(false).CreateMethod(ResourceStrings.GetResourceString(10933))(null);
                    }
                }
                else if (name == ResourceStrings.GetResourceString(10267))
                {
                    // The three toggle branches pass the toggle's new checked state; a null
                    // IsChecked counts as false.
                    Renrano.Utility.Debug.Setting.SetFlag1(((System.Windows.Controls.Primitives.ToggleButton)sender).IsChecked.GetValueOrDefault());
                }
                else if (name == ResourceStrings.GetResourceString(10258))
                {
                    Renrano.Utility.Debug.Setting.SetFlag2(((System.Windows.Controls.Primitives.ToggleButton)sender).IsChecked.GetValueOrDefault());
                }
                else if (name == ResourceStrings.GetResourceString(10249))
                {
                    Renrano.Utility.Debug.Setting.SetFlag3(((System.Windows.Controls.Primitives.ToggleButton)sender).IsChecked.GetValueOrDefault());
                }
                else if (name == ResourceStrings.GetResourceString(10643))
                {
                    // Unlocks every file in the chosen folder that matches the resource file
                    // pattern. GetFiles with only a pattern searches the top directory, so
                    // subfolders are not touched.
                    using (var d = Renrano.Utility.Dialog.FileDialog.CreateFolderBrowserDialog())
                    {
                        if (d.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            var directory = new DirectoryInfo(d.FileName);
                            foreach (var file in directory.GetFiles(ResourceStrings.GetResourceString(10907)))
                            {
                                Renrano.Data.IO.PartsFileProjectIO.UnLock(file.FullName, true, true);
                            }
                        }
                    }
                }
                else if (name == ResourceStrings.GetResourceString(10025))
                {
                    // Builds a setter for the Rest type with Type__.CreateSetter, for a member
                    // named by a resource string, and calls it with only a new Request as the
                    // value.
                    Type__.CreateSetter(typeof(Rest), ResourceStrings.GetResourceString(10898))(new Renrano.Utility.Http.Request());
                }
                else if (name == ResourceStrings.GetResourceString(10328))
                {
                    // The next three branches each drop the stored session cookie of one SOAP
                    // helper; the branch after them clears every session at once.
                    Renrano.Soap.CCM.Helper.SessionCokie = null;
                }
                else if (name == ResourceStrings.GetResourceString(10304))
                {
                    Renrano.Soap.CBM.Helper.SessionCokie = null;
                }
                else if (name == ResourceStrings.GetResourceString(10676))
                {
                    Renrano.Soap.CPM.Helper.SessionCokie = null;
                }
                else if (name == ResourceStrings.GetResourceString(10626))
                {
                    Renrano.Soap.Force.AllSession.ClearAllSession();
                }
                else if (name == ResourceStrings.GetResourceString(10393))
                {
                    Renrano.UI.Dialog.ForceTemporaryLogAnalyzer.DoOpen();
                }
                else if (name == ResourceStrings.GetResourceString(10731))
                {
                    _export_default_qcom();
                }
                else if (name == ResourceStrings.GetResourceString(10240))
                {
                    Debugger.Break();
                }
                else if (name == ResourceStrings.GetResourceString(10436))
                {
                    _assign_types_to_share_library();
                }
                else if (name == ResourceStrings.GetResourceString(9995))
                {
                    new Renrano.UI.Tests.ExportFileCheck.TestDataEditer(_MainFrame).Show();
                }
                else if (name == ResourceStrings.GetResourceString(10427))
                {
                    new Renrano.UI.Tests.TestScript.TestMainDialog().Show();
                }
                else if (name == ResourceStrings.GetResourceString(10664))
                {
                    // Registering and removing file associations both write under
                    // HKEY_CLASSES_ROOT; any failure lands in the catch at the end of this
                    // handler.
                    _set_registry();
                }
                else if (name == ResourceStrings.GetResourceString(10472))
                {
                    _un_set_registry();
                }
                else if (name == ResourceStrings.GetResourceString(10387))
                {
                    _change_strage_master_db();
                }
                else if (name == ResourceStrings.GetResourceString(10734))
                {
                    _change_strage_ccm_2();
                }
                else if (name == ResourceStrings.GetResourceString(10712))
                {
                    _enable_strage_cbm();
                }
                else if (name == ResourceStrings.GetResourceString(10108))
                {
                    _export_ul_ascii();
                }
                else if (name == ResourceStrings.GetResourceString(10708))
                {
                    _remove_library_cache();
                }
                else if (name == ResourceStrings.GetResourceString(10075))
                {
                    _flip_x_switch();
                }
                else if (name == ResourceStrings.GetResourceString(10065))
                {
                    _flip_y_switch();
                }
                else if (name == ResourceStrings.GetResourceString(10373))
                {
                    _flip_switch_layer();
                }
                else if (name == ResourceStrings.GetResourceString(10017))
                {
                    ScalingObjects();
                }
                else if (name == ResourceStrings.GetResourceString(10316))
                {
                    ScaleScreen();
                }
                else if (name == ResourceStrings.GetResourceString(10303))
                {
                    MoveScreen();
                }
                else if (name == ResourceStrings.GetResourceString(10290))
                {
                    ScreenTest();
                }
                else if (name == ResourceStrings.GetResourceString(10490) || name == ResourceStrings.GetResourceString(10340))
                {
                }
                else
                {
                    // Fallback for every caption without its own branch. One substring is replaced
                    // by another to form a method name, which CreateMethod resolves on this
                    // window; when no method is found the result is null and the click does
                    // nothing. The two captions with the empty branch just above never get here.
                    var method = this.CreateMethod(name.Replace(ResourceStrings.GetResourceString(10890), ResourceStrings.GetResourceString(10880)));
                    method?.Invoke(null);
                }
            }
            catch (Exception)
            {
                // Failures are not reported to the user; breaking into the debugger is the only
                // reaction.
                Debugger.Break();
            }
        }

        /// <summary>
        /// Builds a resumable list of guessed attributes for shared libraries. Names already in the
        /// list file (column 0 of each comma-split line) are skipped. Every remaining name from the
        /// source file goes through _guess_library_attributes, and one line is appended per
        /// library. Each line is written and its writer closed before the next library is examined,
        /// so an interrupted run keeps the finished lines and a later run continues where it
        /// stopped.
        /// </summary>
        private void _assign_types_to_share_library()
        {
            string folder = ResourceStrings.GetResourceString(11005);
            string listPath = folder + ResourceStrings.GetResourceString(10976);
            string line = "";
            var assigned = new HashSet<string>();

            if (File.Exists(listPath))
            {
                using (var reader = new StreamReader(listPath, Encoding.UTF8))
                {
                    // A missing list file only means that no library is skipped.
                    while ((line = reader.ReadLine()) != null)
                    {
                        var columns = line.Split(new char[] { ',' });
                        assigned.Add(columns[0]);
                    }
                }
            }

            using (var reader = new StreamReader(folder + ResourceStrings.GetResourceString(10967), Encoding.UTF8))
            {
                while ((line = reader.ReadLine()) != null)
                {
                    // Quotes are trimmed only at the ends of the line, so a source line of "LIB01"
                    // becomes LIB01 before the skip check and the path formatting.
                    string libraryName = line.Trim(new char[] { '"' });
                    if (assigned.Contains(libraryName)) continue;

                    string path = ResourceStrings.GetResourceString(10959).F(libraryName);
                    var attributes = _guess_library_attributes(path);

                    // The file is opened with append = true for every library, so earlier lines
                    // are never overwritten.
                    using (var writer = new StreamWriter(listPath, true, Encoding.Default))
                    {
                        // Each line has four columns: the library name, the part type, the mount
                        // type (a fallback string when it is null), and a marker that is written
                        // only when the library has no symbol and is empty otherwise.
                        writer.WriteLine(string.Join(ResourceStrings.GetResourceString(10785), new string[]
                        {
                            libraryName,
                            attributes.Type1.ToString(),
                            attributes.Type2 != null ? attributes.Type2.ToString() : ResourceStrings.GetResourceString(10787),
                            attributes.Type3 ? ResourceStrings.GetResourceString(10776) : ""
                        }));
                        writer.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Places footprints on the current PCB in three columns for inspection. It reads a list
        /// file and keeps the names whose third column (index 2) equals a given value; a row with
        /// fewer than three columns throws. Each name is loaded with GetFootPrint and sorted by
        /// _is_smd into through-hole, SMD or unknown, and libraries without a footprint are
        /// skipped.
        /// </summary>
        private void PrintFootPrints()
        {
            var dataCore = MainFrame.CurrentPCBDataCore;
            if (dataCore == null) return;

            string listPath = ResourceStrings.GetResourceString(10767) + ResourceStrings.GetResourceString(10866);
            string line = "";
            var names = new HashSet<string>();

            if (File.Exists(listPath))
            {
                using (var reader = new StreamReader(listPath, Encoding.UTF8))
                {
                    while ((line = reader.ReadLine()) != null)
                    {
                        var columns = line.Split(new char[] { ',' });
                        if (columns[2] == ResourceStrings.GetResourceString(10849))
                        {
                            names.Add(columns[0]);
                        }
                    }
                }
            }

            var throughs = new List<Renrano.Data.PCB.FootPrint>();
            var smds = new List<Renrano.Data.PCB.FootPrint>();
            var unknowns = new List<Renrano.Data.PCB.FootPrint>();

            foreach (string libraryName in names)
            {
                string path = ResourceStrings.GetResourceString(10847).F(libraryName.Trim(new char[] { '"' }));
                var foot = GetFootPrint(path);
                if (foot == null) continue;
                bool? isSmd = _is_smd(foot);
                if (!isSmd.HasValue)
                {
                    unknowns.Add(foot);
                }
                else if (isSmd.Value)
                {
                    smds.Add(foot);
                }
                else
                {
                    throughs.Add(foot);
                }
            }

            // Columns are separated by large fixed gaps in internal units: 10000000000 between
            // footprints vertically and 100000000000 between columns.
            long y = 0L;
            long maxRight = 0L;
            long maxWidth = 0L;
            long margin = 10000000000L;

            // Through-hole column. Each footprint is shifted vertically so its top lands on y,
            // then y grows by its height plus the margin. With heights 2000000000 and 3000000000,
            // the first top goes to 0 and y becomes 12000000000; the second top goes there and y
            // becomes 25000000000. maxRight tracks the rightmost edge for placing the next column.
            foreach (var foot in throughs)
            {
                var area = foot.GetArea();
                foot.Move(0L, y - area.Top);
                dataCore.DataManager.Objects.Add(foot);
                y += area.Height + margin;
                if (maxRight < area.Right) maxRight = area.Right;
            }

            y = 0L;
            // The SMD column starts one column gap to the right of the rightmost edge so far.
            // maxWidth records the widest SMD footprint for placing the third column.
            long x = maxRight + 100000000000L;

            foreach (var foot in smds)
            {
                var area = foot.GetArea();
                foot.Move(x, y - area.Top);
                dataCore.DataManager.Objects.Add(foot);
                y += area.Height + margin;
                if (maxWidth < area.Width) maxWidth = area.Width;
            }

            y = 0L;
            // Unknown column: the right edge of the through-hole column, a gap, the widest SMD
            // width, then another gap. With maxRight 5000000000 and maxWidth 2000000000, x =
            // 5000000000 + 100000000000 + 2000000000 + 100000000000 = 207000000000.
            x = maxRight + 100000000000L + maxWidth + 100000000000L;

            foreach (var foot in unknowns)
            {
                var area = foot.GetArea();
                foot.Move(x, y - area.Top);
                dataCore.DataManager.Objects.Add(foot);
                y += area.Height + margin;
                if (maxRight < area.Right) maxRight = area.Right;
            }

            // The view is refreshed once after all footprints are added, not once per footprint.
            dataCore.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// Guesses three facts about a library: an electrical part type from its category
        /// attribute, a mount type from the pad stacks of its first footprint, and whether it has
        /// no symbol. Type1 is the part type, Type2 the mount type and Type3 the no-symbol flag,
        /// matching the columns written by _assign_types_to_share_library.
        /// </summary>
        private Pair<ElectricalPartType, MountType, bool> _guess_library_attributes(string path)
        {
            var library = ProjectHasLibrary.Create(path, true).Library;
            bool noSymbol = false;
            var symbolPaths = new List<string>();

            foreach (var gate in library.GetLibraryHasGates())
            {
                symbolPaths.Add(gate.SymbolPath);
            }

            // noSymbol is true only when the library has no gates at all; the collected paths are
            // used just for this count.
            if (symbolPaths.Count == 0)
            {
                noSymbol = true;
            }

            ElectricalPartType partType = ElectricalPartType.None;
            MountType mountType = MountType.None;

            // Only three category values are recognised. Any other value leaves
            // ElectricalPartType.None.
            string category = library.GetLibraryHasAttribute(ResourceStrings.GetResourceString(11185), null).Value;
            if (category == ResourceStrings.GetResourceString(11178))
            {
                partType = ElectricalPartType.Resistor;
            }
            else if (category == ResourceStrings.GetResourceString(11171))
            {
                partType = ElectricalPartType.Capacitor;
            }
            else if (category == ResourceStrings.GetResourceString(11157))
            {
                partType = ElectricalPartType.Inductor;
            }

            // Mount type outcomes: a library with no footprint keeps None, a first footprint that
            // does not load as a FootPrint gives null, and a footprint without pad stacks keeps
            // None.
            if (library.FootPrints != null && library.FootPrints.Count > 0)
            {
                var foot = Renrano.Data.IO.Parts.LoadPcbBodyToPlace(library.FootPrints.First().FootPrintPath, null, null, false, true, false) as Renrano.Data.PCB.FootPrint;
                if (foot == null)
                {
                    mountType = null;
                }
                else if (foot.SharedInnerObjects.PadStacks.Any())
                {
                    // Counts SMD pads against through-hole pads. Four SMD pads and no through pads
                    // give SMD, and only through pads give Through. A mix such as 4 SMD and 2
                    // through is settled by the named pad in _is_smd, where an unknown answer
                    // counts as SMD.
                    int smdCount = 0;
                    int throughCount = 0;
                    foreach (var pad in foot.SharedInnerObjects.PadStacks)
                    {
                        if (pad.GetLayerLength().IsSMD)
                            smdCount++;
                        else
                            throughCount++;
                    }

                    if (smdCount == 0 && throughCount == 0)
                    {
                        mountType = MountType.Other;
                    }
                    else if (smdCount == 0)
                    {
                        mountType = MountType.Through;
                    }
                    else if (throughCount == 0)
                    {
                        mountType = MountType.SMD;
                    }
                    else
                    {
                        bool? isSmd = _is_smd(foot);
                        mountType = (!isSmd.HasValue || isSmd.Value) ? MountType.SMD : MountType.Through;
                    }
                }
            }

            return new Pair<ElectricalPartType, MountType, bool>(partType, mountType, noSymbol);
        }

        /// <summary>
        /// Loads the first footprint of a library and stores the library path it came from on the
        /// footprint.
        /// </summary>
        private Renrano.Data.PCB.FootPrint GetFootPrint(string path)
        {
            var library = ProjectHasLibrary.Create(path, true).Library;
            // Returns null when the library has no footprint. The caller's sorting skips that
            // library.
            if (library.FootPrints != null && library.FootPrints.Count > 0)
            {
                var foot = Renrano.Data.IO.Parts.LoadPcbBodyToPlace(library.FootPrints.First().FootPrintPath, null, null, false, true, false) as Renrano.Data.PCB.FootPrint;
                foot.LibraryPath = path;
                return foot;
            }
            return null;
        }

        /// <summary>
        /// Loads the library's first footprint without keeping the result; a library without
        /// footprints does nothing.
        /// </summary>
        private void Print(string path)
        {
            var library = ProjectHasLibrary.Create(path, true).Library;
            if (library.FootPrints != null && library.FootPrints.Count > 0)
            {
                Renrano.Data.IO.Parts.LoadPcbBodyToPlace(library.FootPrints.First().FootPrintPath, null, null, false, true, false);
            }
        }

        /// <summary>
        /// Tri-state check on one pad stack, found by a resource-named key. It returns null when
        /// the footprint has no such pad, otherwise whether the pad's layer length marks it as SMD.
        /// Callers treat null differently: PrintFootPrints puts the footprint in the unknown
        /// column, while _guess_library_attributes counts it as SMD.
        /// </summary>
        private bool? _is_smd(Renrano.Data.PCB.FootPrint foot)
        {
            var pad = foot.GetPadStack(ResourceStrings.GetResourceString(11150));
            if (pad == null)
            {
                return null;
            }
            return pad.GetLayerLength().IsSMD;
        }

        /// <summary>
        /// Rounds every coordinate and size of every PCB object through Long_.Floor, including
        /// nested inner objects, then marks the document dirty even if no value changed. Values are
        /// written directly, without the BeginMemorizing step that ScalingObjects uses. Nothing
        /// happens without a PCB core.
        /// </summary>
        private void _do_correct()
        {
            var dataCore = _MainFrame.CurrentPCBDataCore;
            if (dataCore == null) return;

            // The delegate is declared as null first so the lambda can call itself through the
            // variable when it recurses into inner objects.
            Action<Renrano.Data.PCB.AbstractData> objectAction = null;
            objectAction = obj =>
            {
                obj.SharedStartPointX = Long_.Floor(obj.SharedStartPointX);
                obj.SharedStartPointY = Long_.Floor(obj.SharedStartPointY);
                obj.SharedEndPointX = Long_.Floor(obj.SharedEndPointX);
                obj.SharedEndPointY = Long_.Floor(obj.SharedEndPointY);
                obj.SharedPointX = Long_.Floor(obj.SharedPointX);
                obj.SharedPointY = Long_.Floor(obj.SharedPointY);
                obj.SharedRadius = Long_.Floor(obj.SharedRadius);
                obj.SharedWidth = Long_.Floor(obj.SharedWidth);
                obj.SharedHeight = Long_.Floor(obj.SharedHeight);

                if (obj.SharedInnerObjects != null)
                {
                    foreach (var inner in obj.SharedInnerObjects.Objects)
                    {
                        objectAction(inner);
                    }
                }
            };

            foreach (var obj in dataCore.DataManager.Objects.Objects)
            {
                objectAction(obj);
            }

            ((Renrano.Data.PCB.IPCBDataCoreInfo)dataCore).IsDirty = true;
        }

        /// <summary>
        /// Lists objects with an odd coordinate in the search result window, then reports how many
        /// were found. Both the schematic core and the PCB core are scanned when they are open. The
        /// result window is cleared first, so the count covers only this run.
        /// </summary>
        private void _check_coordinate_error()
        {
            _MainFrame.SearchResultWindow.Clear();

            var dataCore = _MainFrame.CurrentDataCore;
            if (dataCore != null)
            {
                foreach (int id in dataCore.DataManager.AllObjectsKeys)
                {
                    var obj = dataCore.DataManager.Objects[id];
                    // Objects whose parent is a Frame are not checked.
                    if (obj.GetParentObject() is Renrano.Data.Frame) continue;

                    if (_is_coordinate_error(obj.SharedStartPointX) || _is_coordinate_error(obj.SharedStartPointY)
                        || _is_coordinate_error(obj.SharedEndPointX) || _is_coordinate_error(obj.SharedEndPointY)
                        || _is_coordinate_error(obj.SharedPointX) || _is_coordinate_error(obj.SharedPointY))
                    {
                        _MainFrame.SearchResultWindow.AddSearchObject(dataCore, obj, "", "");
                    }
                }
            }

            var pcbDataCore = _MainFrame.CurrentPCBDataCore;
            if (pcbDataCore != null)
            {
                foreach (int id in pcbDataCore.DataManager.Objects.AllObjectIDs)
                {
                    var obj = pcbDataCore.DataManager.Objects[id];
                    switch (obj.ItemType.ToBitType())
                    {
                        // Components and board outlines are left out of the PCB check; every other
                        // item type is tested.
                        case PCBItemType.BitType.Component:
                        case PCBItemType.BitType.BoardOutline:
                            break;
                        default:
                            if (_is_coordinate_error(obj.SharedStartPointX) || _is_coordinate_error(obj.SharedStartPointY)
                                || _is_coordinate_error(obj.SharedEndPointX) || _is_coordinate_error(obj.SharedEndPointY)
                                || _is_coordinate_error(obj.SharedPointX) || _is_coordinate_error(obj.SharedPointY))
                            {
                                _MainFrame.SearchResultWindow.AddSearchObject(pcbDataCore, obj, "", "");
                            }
                            break;
                    }
                }
            }

            MessageBox.Show(string.Format(ResourceStrings.GetResourceString(11144), _MainFrame.SearchResultWindow.Count));
            // Brings the search result palette to the front so the listed objects are visible.
            _MainFrame.ActivatePalette(ResourceStrings.GetResourceString(11260), true);
        }

        /// <summary>
        /// A value counts as an error when its lowest bit is set. 1001 and -3 are flagged (in two's
        /// complement, -3 ends in a 1 bit); 1000 and 0 are not.
        /// </summary>
        private bool _is_coordinate_error(long value)
        {
            return (value & 1L) == 1L;
        }

        /// <summary>
        /// Asks for a date, prefilled with the current date in an invariant format, and shows the
        /// key that make_guest_key derives from it, together with the year, month and day. Cancel
        /// returns without a message; text that does not parse shows an error message.
        /// </summary>
        private void _gen_guest_pass()
        {
            var dialog = new InputDialog(ResourceStrings.GetResourceString(11247), ResourceStrings.GetResourceString(11116));
            dialog.Text = DateTime.Now.ToString(ResourceStrings.GetResourceString(11109), DateTimeFormatInfo.InvariantInfo);

            if (!dialog.ShowDialog().GetValueOrDefault()) return;

            DateTime date;
            // Parsing uses the invariant culture, like the prefilled text, and treats a date
            // without a time zone as local time.
            if (DateTime.TryParse(dialog.Text, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AssumeLocal, out date))
            {
                string key = Renrano.Utility.Const.ApplicationPath.make_guest_key(date);
                MessageDialog.Show(ResourceStrings.GetResourceString(11096).F(date.Year, date.Month, date.Day, key));
                return;
            }

            MessageDialog.Show(ResourceStrings.GetResourceString(11501));
        }

        /// <summary>
        /// Writes a file association under HKEY_CLASSES_ROOT. Both extensions point to one ProgID;
        /// the ProgID gets a description, a verb key with a display name, and a command subkey
        /// holding the launch command. CreateSubKey opens keys that already exist, so running this
        /// again overwrites the values.
        /// </summary>
        private void _set_registry()
        {
            string extension = ResourceStrings.GetResourceString(11280);
            string extension2 = ResourceStrings.GetResourceString(11279);
            // The command is a prefix string, the application's path and a suffix string,
            // concatenated with no separator added here.
            string command = ResourceStrings.GetResourceString(11269)
                + Renrano.Utility.Const.ApplicationPath.GetApplicationPath(new string[] { ResourceStrings.GetResourceString(11271) })
                + ResourceStrings.GetResourceString(11355);
            string progId = ResourceStrings.GetResourceString(11346);
            string description = ResourceStrings.GetResourceString(11711);
            string verb = ResourceStrings.GetResourceString(11685);
            string verbName = ResourceStrings.GetResourceString(11682);

            var root = Microsoft.Win32.Registry.ClassesRoot;

            var extensionKey = root.CreateSubKey(extension);
            extensionKey.SetValue("", progId);
            extensionKey.Close();

            var extensionKey2 = root.CreateSubKey(extension2);
            extensionKey2.SetValue("", progId);
            extensionKey2.Close();

            var progIdKey = root.CreateSubKey(progId);
            progIdKey.SetValue("", description);
            progIdKey.Close();

            var verbKey = root.CreateSubKey(progId + ResourceStrings.GetResourceString(11656) + verb);
            verbKey.SetValue("", verbName);
            verbKey.Close();

            var commandKey = root.CreateSubKey(progId + ResourceStrings.GetResourceString(11656) + verb + ResourceStrings.GetResourceString(11648));
            commandKey.SetValue("", command);
            commandKey.Close();

            MessageDialog.Show(ResourceStrings.GetResourceString(11769).F(extension, extension2));
        }

        /// <summary>
        /// Deletes the two extension keys and the ProgID tree. DeleteSubKeyTree throws when a key
        /// does not exist, so a second run stops at the first missing key and the click handler's
        /// catch takes over.
        /// </summary>
        private void _un_set_registry()
        {
            string extension = ResourceStrings.GetResourceString(11719);
            string extension2 = ResourceStrings.GetResourceString(11582);
            string progId = ResourceStrings.GetResourceString(11572);

            Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(extension);
            Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(extension2);
            Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree(progId);

            MessageDialog.Show(ResourceStrings.GetResourceString(11553).F(extension, extension2));
        }

        /// <summary>
        /// Switches part storage to the master database. The master flag is activated, and the CCM2
        /// backend is replaced by an empty IO with its API stopped, before the master IO is
        /// configured from stored settings and initialized.
        /// </summary>
        private void _change_strage_master_db()
        {
            GlobalFlag.Instance.ActivateMasterDB();
            Renrano.Data.IO.Parts.SetCcm2IO(new Renrano.Data.IO.PartsEmptyIO());
            Renrano.Soap.CCM.API.Stop();

            using (var sqlite = Renrano.Data.IO.Parts.SettingIO.CreateSQLite())
            {
                // Unset values fall back: the master path to an empty string, and the two flags to
                // true.
                string masterPath = sqlite.GetSystemValue(ResourceStrings.GetResourceString(11631)) ?? "";
                bool useMasterIfConflict = String_.OrDefault<bool>(sqlite.GetSystemValue(ResourceStrings.GetResourceString(11611)), true);
                bool readOnlyMaster = String_.OrDefault<bool>(sqlite.GetSystemValue(ResourceStrings.GetResourceString(11960)), true);

                Renrano.Data.IO.Parts.SetEnabledMasterReadOnlyMode(true);
                Renrano.Data.IO.Parts.SetReadOnlyMasterIf(readOnlyMaster);
                sqlite.SetSystemValue(ResourceStrings.GetResourceString(11936), true.ToString());
                Renrano.Data.IO.Parts.SetUseMasterIfConflictFound(useMasterIfConflict);
                Renrano.Data.IO.Parts.InitializeQdbMasterIO_v7_switch(masterPath, false);
            }

            // Tells any listening storage setting panel to refresh its display.
            Messenger.Default.Send(new StrageSettingPanel.UpdateStrageSettingMessage(""));
        }

        /// <summary>
        /// Uses the default CCM2 address from resources.
        /// </summary>
        private void _change_strage_ccm_2()
        {
            _change_strage_ccm_2(ResourceStrings.GetResourceString(11923));
        }

        /// <summary>
        /// Switches part storage to CCM2 at the given address. The master IO is blanked and the
        /// CCM2 IO is initialized in its off state. Settings are then read and applied, and the
        /// CCM2 IO is initialized again in its on state. Unset settings default to non-editable
        /// attributes and to preferring CCM2 on conflict.
        /// </summary>
        private void _change_strage_ccm_2(string ccm_url)
        {
            GlobalFlag.Instance.ActivateCCM2();
            Renrano.Data.IO.Parts.SetQdbMasterIO(new Renrano.Data.IO.PartsEmptyIO());
            Renrano.Data.IO.Parts.InitializeCcm2IO_v7_switch(false, false);

            using (var sqlite = Renrano.Data.IO.Parts.SettingIO.CreateSQLite())
            {
                bool editableAttribute = String_.OrDefault<bool>(sqlite.GetSystemValue(ResourceStrings.GetResourceString(12020)), false);
                bool useCcm2IfConflict = String_.OrDefault<bool>(sqlite.GetSystemValue(ResourceStrings.GetResourceString(11828)), true);

                sqlite.SetSystemValue(ResourceStrings.GetResourceString(11807), true.ToString());
                Renrano.Soap.CCM.Helper.SetHost(ccm_url);
                Renrano.Data.IO.Parts.SetUseCcm2IfConflictFound(useCcm2IfConflict);
                Renrano.Data.IO.Parts.SetEditableCcm2Attribute(editableAttribute);
                // The same editable flag is applied to attributes and to attributes held in the
                // library cache.
                Renrano.Data.IO.Parts.SetEditableCcm2AttributeInLibraryCache(editableAttribute);
                Renrano.Data.IO.Parts.InitializeCcm2IO_v7_switch(true, false);
            }

            Messenger.Default.Send(new StrageSettingPanel.UpdateStrageSettingMessage(""));
        }

        /// <summary>
        /// Enables CBM on top of a CCM2 switch to a second address. After _change_strage_ccm_2
        /// reconfigures CCM2, the CBM host is set, its API is stopped, and the CBM IO is
        /// initialized off and then on.
        /// </summary>
        private void _enable_strage_cbm()
        {
            GlobalFlag.Instance.ActivateCBM2();
            Renrano.Data.IO.Parts.SetCcm2IO(new Renrano.Data.IO.PartsEmptyIO());
            _change_strage_ccm_2(ResourceStrings.GetResourceString(11784));
            Renrano.Soap.CBM.Helper.SetHost(ResourceStrings.GetResourceString(11887));
            Renrano.Soap.CBM.API.Stop();
            Renrano.Data.IO.BOM.InitializeCbm2IO_v7_switch(false, false);
            Renrano.Data.IO.BOM.InitializeCbm2IO_v7_switch(true, false);
        }

        /// <summary>
        /// Exports chosen library parts to XML through ULConverter. The user picks parts, their IDs
        /// are collected, and a save path is requested. An empty selection, a cancelled save or a
        /// path rejected by IsEnablePath ends quietly. Success is judged only by whether the file
        /// exists afterwards; exceptions are shown to the user, and the converter is disposed in
        /// every case.
        /// </summary>
        private void _export_ul_ascii()
        {
            using (var converter = new ULConverter())
            {
                try
                {
                    string filePath = "";
                    var ids = new List<string>();

                    using (var dialog = RenranoModule.UIDialog.CreateSelectPartsDialog(EditType.Library))
                    {
                        ((IOpenPartsDialog)dialog).SelectionMode = SelectionMode.Extended;
                        if (((IDialog)dialog).ShowDialog().GetValueOrDefault())
                        {
                            // The progress navigator only reports progress while IDs are copied
                            // out of the dialog's headers, sized by their count.
                            using (var navi = ProgressNavigator.CreateNavigator(null))
                            using (navi.CreateSubNavigator(1d, ((IOpenPartsDialog)dialog).ObjectHeaders.CountOrZero()))
                            {
                                foreach (var header in ((IOpenPartsDialog)dialog).ObjectHeaders.Tap())
                                {
                                    ids.Add(header.ID);
                                }
                            }
                        }
                    }

                    if (!ids.Any()) return;

                    using (var saveDialog = Renrano.Utility.Dialog.FileDialog.CreateSaveXmlFileDialog())
                    {
                        // AddExtension is off, so the name is used exactly as entered or as the
                        // resource default.
                        saveDialog.AddExtension = false;
                        saveDialog.FileName = ResourceStrings.GetResourceString(11852);
                        if (saveDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                        if (!Renrano.Utility.IO.Path.IsEnablePath(saveDialog.FileName)) return;
                        filePath = saveDialog.FileName;
                    }

                    converter.MakeXml(ids, filePath);

                    if (File.Exists(filePath))
                    {
                        MessageBox.Show(ResourceStrings.GetResourceString(11845));
                    }
                    else
                    {
                        MessageBox.Show(ResourceStrings.GetResourceString(12196));
                    }
                }
                catch (Exception exception)
                {
                    ExceptionTool.Trap_ShowMessage(exception);
                }
            }
        }

        /// <summary>
        /// Deletes all library caches of one project, and the schematic core wins. When a schematic
        /// core exists, the PCB core is not looked at, even if the schematic core's project is
        /// null. Only without a schematic core is the PCB core's project cleared.
        /// </summary>
        private void _remove_library_cache()
        {
            if (_MainFrame.CurrentDataCore != null)
            {
                var project = _MainFrame.CurrentDataCore.ParentProject;
                if (project == null) return;
                project.DeleteCacheALL(true);
                return;
            }

            if (_MainFrame.CurrentPCBDataCore != null)
            {
                var project = _MainFrame.CurrentPCBDataCore.ParentProject;
                if (project == null) return;
                project.DeleteCacheALL(true);
            }
        }

        /// <summary>
        /// The three flip switches each toggle one view flag of the current PCB environment,
        /// starting from its getter value, and refresh the view. All three do nothing without a
        /// main frame or a PCB core.
        /// </summary>
        private void _flip_x_switch()
        {
            if (_MainFrame == null) return;
            if (_MainFrame.CurrentPCBDataCore == null) return;

            var dataCore = _MainFrame.CurrentPCBDataCore;
            var environment = dataCore.Environment;
            environment.FlipX = !environment.GetFlipX();
            dataCore.CommandManager.Commands.Refresh.Exucecute();
        }

        private void _flip_y_switch()
        {
            if (_MainFrame == null) return;
            if (_MainFrame.CurrentPCBDataCore == null) return;

            var dataCore = _MainFrame.CurrentPCBDataCore;
            var environment = dataCore.Environment;
            environment.FlipY = !environment.GetFlipY();
            dataCore.CommandManager.Commands.Refresh.Exucecute();
        }

        private void _flip_switch_layer()
        {
            if (_MainFrame == null) return;
            if (_MainFrame.CurrentPCBDataCore == null) return;

            var dataCore = _MainFrame.CurrentPCBDataCore;
            var environment = dataCore.Environment;
            environment.FlipLayer = !environment.GetFlipLayer();
            dataCore.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// Exports every object of the local part database into a new compressed file, or of the
        /// master database when it is in use and the user agrees. The import fills the first half
        /// of the progress and saving fills the rest. Error rows are listed in a dialog instead of
        /// the success message, and any exception is shown to the user.
        /// </summary>
        private void _export_default_qcom()
        {
            try
            {
                IPartsIO_ImportResult result = null;

                using (var dialog = Renrano.Utility.Dialog.FileDialog.CreateSaveQcomFileDialog())
                {
                    dialog.FileName = ResourceStrings.GetResourceString(12171);
                    var dialogResult = dialog.ShowDialog();
                    // Only Cancel aborts; any other dialog result goes on to export under the
                    // chosen name.
                    if (dialogResult == System.Windows.Forms.DialogResult.Cancel) return;

                    using (var navi = ProgressNavigator.CreateNavigator(null))
                    {
                        navi.CurrentStep = 0.01;
                        using (var exportIO = Renrano.Data.IO.PartsExportCompressIO.CreateNew())
                        {
                            using (navi.CreateSubNavigator(0.5, 100L))
                            {
                                IPartsIO io = Renrano.Data.IO.Parts.QdbLocalIO;
                                if (Renrano.Data.IO.Parts.UseQdbMasterIO)
                                {
                                    if (MessageDialog.Show(ResourceStrings.GetResourceString(12280), MessageDialog.CaptionType.Comfirm, MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                                    {
                                        io = Renrano.Data.IO.Parts.QdbMasterIO;
                                    }
                                }

                                // Importing with overrides for all objects and all directories
                                // copies the whole source into the export container before it is
                                // saved.
                                result = exportIO.Setup().Import(new IPartsIO_ImportArgs()
                                {
                                    io = io,
                                    Ope = IPartsIO_ImportArgs.ImportOpes.overrides,
                                    IsAllObjectImport = true,
                                    IsAllDirectoryImport = true
                                });
                            }

                            using (navi.CreateSubNavigator(1d, 100L))
                            {
                                exportIO.Save(dialog.FileName);
                            }
                        }
                    }
                }

                // ErrorRows is checked only when an import result exists. Each error row of the
                // SearchResult.Object type becomes one message line with its type, name and ID.
                if (result != null && !String_.IsEmpty<Renrano.Data.IO.SQLite.SearchResult>(result.ErrorRows))
                {
                    using (var listDialog = new MessageListDialog())
                    {
                        foreach (var row in result.ErrorRows.OfType<Renrano.Data.IO.SQLite.SearchResult.Object>())
                        {
                            listDialog.AddMessage(new string[] { Renrano_.Message(LM.Message.Mes_ExportError_Line, Exception_.ToDescriptionString(row.Type), row.Name, row.ID) });
                        }
                        listDialog.ShowDialog();
                        return;
                    }
                }

                MessageDialog.Show(Renrano_.Message(LM.Message.Mes_Export), MessageDialog.CaptionType.Information);
            }
            catch (Exception exception)
            {
                ExceptionTool.Trap_ShowMessage(exception);
            }
        }

        /// <summary>
        /// Scales the selected PCB objects by a factor the user types in millimetres. The dialog is
        /// prefilled with 1 mm converted to internal units, and converting the entered value back
        /// gives the rate: entering 2 mm yields a rate of 2.0, and 0.5 mm halves sizes. Everything
        /// runs inside one section for the batch, and the view is refreshed once at the end.
        /// </summary>
        private void ScalingObjects()
        {
            if (_MainFrame == null) return;
            if (_MainFrame.CurrentPCBDataCore == null) return;

            var dataCore = MainFrame.CurrentPCBDataCore;
            if (dataCore.TempDataManager.SelectedIDs.Count == 0) return;

            var dialog = RenranoModule.UIDialog.CreateInputDuDialog(
                ResourceStrings.GetResourceString(12080),
                ResourceStrings.GetResourceString(12050),
                UnitConverterD.Mm2Du(1d),
                UnitType.mm.ToString(),
                true);
            ((IDialog)dialog).ShowDialog();
            double rate = UnitConverterD.Du2Mm((double)dialog.Value);

            using (dataCore.CreateSection_SheetMultiEntryCommand())
            {
                foreach (int id in dataCore.TempDataManager.SelectedIDs)
                {
                    var obj = dataCore.DataManager.DataDictionary[id];
                    // Each object is registered in the core's history before _scaling writes to
                    // it, and its cache is cleared afterwards.
                    obj.BeginMemorizing((Renrano.Data.PCB.IPCBDataCoreInfo)dataCore, (Renrano.Core.IMemory)((Renrano.Data.PCB.IPCBDataCoreInfo)dataCore).History, false);
                    _scaling(obj, rate);
                    obj.ClearCache();
                }
            }

            dataCore.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// Sends one wheel step of 10 at point (250, 250) to the current PCB view.
        /// </summary>
        private void ScaleScreen()
        {
            var dataCore = _MainFrame?.CurrentPCBDataCore;
            if (dataCore == null) return;

            dataCore.CommandManager.Commands.MouseWheel.Exucecute(250, 250, 10);
        }

        /// <summary>
        /// Simulates a right-button move of zero distance. The right-button flag is raised only
        /// around this one move call, so later mouse moves see it cleared.
        /// </summary>
        private void MoveScreen()
        {
            var dataCore = _MainFrame?.CurrentPCBDataCore;
            if (dataCore == null) return;

            dataCore.Environment.IsRightMouseDown = true;
            dataCore.CommandManager.Commands.MouseMove.Exucecute(0, 0);
            dataCore.Environment.IsRightMouseDown = false;
        }

        /// <summary>
        /// Stress sequence for the view. One move is followed by four rounds of ten wheel steps
        /// alternating +10 and -10. Then come four rounds of twenty right-button moves: to x = 0,
        /// 10, …, 190, to the same negatives, and the same two runs along y.
        /// </summary>
        private void ScreenTest()
        {
            var dataCore = _MainFrame?.CurrentPCBDataCore;
            if (dataCore == null) return;

            dataCore.CommandManager.Commands.MouseMove.Exucecute(0, 0);

            for (int i = 0; i < 10; i++)
            {
                dataCore.CommandManager.Commands.MouseWheel.Exucecute(250, 250, 10);
            }
            for (int i = 0; i < 10; i++)
            {
                dataCore.CommandManager.Commands.MouseWheel.Exucecute(250, 250, -10);
            }
            for (int i = 0; i < 10; i++)
            {
                dataCore.CommandManager.Commands.MouseWheel.Exucecute(250, 250, 10);
            }
            for (int i = 0; i < 10; i++)
            {
                dataCore.CommandManager.Commands.MouseWheel.Exucecute(250, 250, -10);
            }
            for (int i = 0; i < 20; i++)
            {
                dataCore.Environment.IsRightMouseDown = true;
                dataCore.CommandManager.Commands.MouseMove.Exucecute(i * 10, 0);
                dataCore.Environment.IsRightMouseDown = false;
            }
            for (int i = 0; i < 20; i++)
            {
                dataCore.Environment.IsRightMouseDown = true;
                dataCore.CommandManager.Commands.MouseMove.Exucecute(i * -10, 0);
                dataCore.Environment.IsRightMouseDown = false;
            }
            for (int i = 0; i < 20; i++)
            {
                dataCore.Environment.IsRightMouseDown = true;
                dataCore.CommandManager.Commands.MouseMove.Exucecute(0, i * 10);
                dataCore.Environment.IsRightMouseDown = false;
            }
            for (int i = 0; i < 20; i++)
            {
                dataCore.Environment.IsRightMouseDown = true;
                dataCore.CommandManager.Commands.MouseMove.Exucecute(0, i * -10);
                dataCore.Environment.IsRightMouseDown = false;
            }
        }

        /// <summary>
        /// Scales one internal-unit value: multiply, truncate toward zero by the cast, then apply
        /// Long_.Floor. For 1001 with rate 1.5 the product is 1501.5, which is cast to 1501 and
        /// then passed to Long_.Floor.
        /// </summary>
        private long _to(long du, double rate)
        {
            return Long_.Floor((long)(du * rate));
        }

        /// <summary>
        /// Scales one PCB object and, recursively, its inner objects in place.
        /// </summary>
        private void _scaling(Renrano.Data.PCB.AbstractData obj, double rate)
        {
            // Only lines, rectangles, arcs, circles, polygons and texts are scaled. Any other type
            // calls Setting.Break and is left unchanged, including its inner objects.
            if (!Object_.EqualsAny(obj.ItemType, PCBItemType.Line, PCBItemType.Rectangle, PCBItemType.Arc, PCBItemType.Circle, PCBItemType.Polygon, PCBItemType.Text))
            {
                Renrano.Utility.Debug.Setting.Break();
                return;
            }

            // Rectangles and circles keep their center, start and end points and only have their
            // sizes scaled below. The other four types also scale each of these points that is not
            // empty.
            if (!Object_.EqualsAny(obj.ItemType, PCBItemType.Rectangle, PCBItemType.Circle))
            {
                if (!obj.CenterPoint().IsEmpty)
                {
                    obj.SharedPointX = _to(obj.SharedPointX, rate);
                    obj.SharedPointY = _to(obj.SharedPointY, rate);
                }
                if (!obj.GetStartPoint().IsEmpty)
                {
                    obj.SharedStartPointX = _to(obj.SharedStartPointX, rate);
                    obj.SharedStartPointY = _to(obj.SharedStartPointY, rate);
                }
                if (!obj.GetEndPoint().IsEmpty)
                {
                    obj.SharedEndPointX = _to(obj.SharedEndPointX, rate);
                    obj.SharedEndPointY = _to(obj.SharedEndPointY, rate);
                }
            }

            // Point lists are scaled pairwise. SharedPointYs is indexed by the count of
            // SharedPointXs, so the two lists must have the same length.
            if (obj.SharedPointXs != null)
            {
                for (int i = 0; i < obj.SharedPointXs.Count; i++)
                {
                    obj.SharedPointXs[i] = _to(obj.SharedPointXs[i], rate);
                    obj.SharedPointYs[i] = _to(obj.SharedPointYs[i], rate);
                }
            }

            // Sizes that are zero are left as they are; every nonzero size goes through _to.
            if (obj.SharedRadius != 0L) obj.SharedRadius = _to(obj.SharedRadius, rate);
            if (obj.SharedWidth != 0L) obj.SharedWidth = _to(obj.SharedWidth, rate);
            if (obj.SharedHeight != 0L) obj.SharedHeight = _to(obj.SharedHeight, rate);
            if (obj.SharedTextSizeX != 0L) obj.SharedTextSizeX = _to(obj.SharedTextSizeX, rate);
            if (obj.SharedTextSizeY != 0L) obj.SharedTextSizeY = _to(obj.SharedTextSizeY, rate);

            if (obj.SharedInnerObjects != null)
            {
                foreach (var inner in obj.SharedInnerObjects.Objects)
                {
                    _scaling(inner, rate);
                }
            }

            // Path vertexes: line vertexes scale only their point, while arc vertexes also scale
            // their start and end points and their radius. Point coordinates equal to zero are
            // skipped.
            if (obj.SharedPathVertexes != null)
            {
                foreach (var vertex in obj.SharedPathVertexes)
                {
                    if (vertex is Renrano.Data.PCB.LinePathVertex)
                    {
                        if (vertex.SharedPointX != 0L) vertex.SharedPointX = _to(vertex.SharedPointX, rate);
                        if (vertex.SharedPointY != 0L) vertex.SharedPointY = _to(vertex.SharedPointY, rate);
                    }

                    if (vertex is Renrano.Data.PCB.ArcPathVertex)
                    {
                        if (vertex.SharedPointX != 0L) vertex.SharedPointX = _to(vertex.SharedPointX, rate);
                        if (vertex.SharedPointY != 0L) vertex.SharedPointY = _to(vertex.SharedPointY, rate);

                        if (!vertex.GetStartPoint().IsEmpty)
                        {
                            vertex.SharedStartPointX = _to(vertex.SharedStartPointX, rate);
                            vertex.SharedStartPointY = _to(vertex.SharedStartPointY, rate);
                        }
                        if (!vertex.GetEndPoint().IsEmpty)
                        {
                            vertex.SharedEndPointX = _to(vertex.SharedEndPointX, rate);
                            vertex.SharedEndPointY = _to(vertex.SharedEndPointY, rate);
                        }
                        if (vertex.SharedRadius != 0L) vertex.SharedRadius = _to(vertex.SharedRadius, rate);
                    }
                }
            }
        }

        /// <summary>
        /// Compares two Gerber files visually. Each file is rendered in a preview window and
        /// captured to a bitmap in a temporary directory. Both bitmaps are then handed to an
        /// external compare program that writes to outputFilePath, and DiffGerber returns that path
        /// after the program exits.
        /// </summary>
        internal class GerberDiffer
        {
            private string outputFilePath;

            internal GerberDiffer(string output_file_path)
            {
                outputFilePath = output_file_path;
            }

            internal string DiffGerber(string gerber_file_path1, string gerber_file_path2)
            {
                // The bitmaps live in a temporary directory that is disposed when this block ends;
                // by then the compare program has exited, because _diff_winmerge waits for it.
                using (var temp = new Renrano.Utility.IO.TemporaryDirectory(null, null))
                {
                    string bmpPath1 = temp.BaseDir + ResourceStrings.GetResourceString(12127);
                    string bmpPath2 = temp.BaseDir + ResourceStrings.GetResourceString(12108);

                    _create_gerber_preview_bmp(bmpPath1, gerber_file_path1);
                    _create_gerber_preview_bmp(bmpPath2, gerber_file_path2);

                    _diff_winmerge(bmpPath1, bmpPath2);

                    return outputFilePath;
                }
            }

            /// <summary>
            /// Renders a Gerber file and saves a screenshot of the preview. A background task does
            /// the window work on the UI dispatcher through Invoke, while the calling thread keeps
            /// pumping DoEvents until the task finishes. When this is called on the UI thread, that
            /// pumping lets the task's Invoke calls run instead of waiting on a blocked dispatcher.
            /// </summary>
            private void _create_gerber_preview_bmp(string bmp_path, string gerber_file_path)
            {
                var task = Task.Run(() =>
                {
                    Renrano.UI.Dialog.TempPreview preview = null;

                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                    {
                        preview = new Renrano.UI.Dialog.TempPreview(_geber_to_objects(gerber_file_path), null);
                        preview.Show();
                    }));

                    // The preview gets about one second (100 × 10 ms) to render before it is
                    // captured.
                    for (int i = 0; i < 100; i++)
                    {
                        Thread.Sleep(10);
                        Application.Current.DoEvents();
                    }

                    Application.Current.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
                    {
                        ((System.Windows.Window)preview).Activate();
                        // The preview is activated first because the capture copies whatever is on
                        // screen inside the window's rectangle.
                        new WindowCapture().Capture(preview, bmp_path);
                        ((System.Windows.Window)preview).Close();
                    }));
                });

                do
                {
                    Application.Current.DoEvents();
                }
                while (!task.IsCompleted);
            }

            /// <summary>
            /// Copies each bitmap under one fixed name plus its extension into its own folder,
            /// named after the source file. Both folders then hold a file of the same name, which a
            /// folder compare can pair. The arguments join the two folders and the output path with
            /// resource separators, and the call blocks until the external program exits.
            /// </summary>
            private void _diff_winmerge(string file_path1, string file_path2)
            {
                using (var temp = new Renrano.Utility.IO.TemporaryDirectory(null, null))
                {
                    string fileName1 = Path.GetFileName(file_path1);
                    string fileName2 = Path.GetFileName(file_path2);

                    string directory1 = temp.BaseDir + ResourceStrings.GetResourceString(12097) + fileName1;
                    string directory2 = temp.BaseDir + ResourceStrings.GetResourceString(12097) + fileName2;
                    Directory.CreateDirectory(directory1);
                    Directory.CreateDirectory(directory2);

                    string extension = Path.GetExtension(fileName1);
                    string copyPath1 = directory1 + ResourceStrings.GetResourceString(12099) + extension;
                    string copyPath2 = directory2 + ResourceStrings.GetResourceString(12099) + extension;
                    File.Copy(file_path1, copyPath1, true);
                    File.Copy(file_path2, copyPath2, true);

                    var process = new Process();
                    process.StartInfo.FileName = ResourceStrings.GetResourceString(4281);
                    process.StartInfo.Arguments = directory1 + ResourceStrings.GetResourceString(4241) + directory2 + ResourceStrings.GetResourceString(4243) + outputFilePath;
                    process.Start();
                    process.WaitForExit();
                }
            }

            private IEnumerable<Renrano.Data.PCB.AbstractData> _geber_to_objects(string file_path)
            {
                var manager = new Renrano.Data.Gerber.GerberDataManager();
                manager.AddGerber(file_path, null, null, null, null);
                // ToArray evaluates the converted objects into an array before they reach the
                // preview window.
                return Renrano.Data.Gerber.GerberPaser.ToPCBData(manager, file_path, 1, ResourceStrings.GetResourceString(4214)).ToArray();
            }
        }

        /// <summary>
        /// Runs FixTempObjectsCommand on a PCB core inside one multi-entry section and returns the
        /// list the command produces.
        /// </summary>
        private static class TempObjectFixer
        {
            public static List<int> Execute(Renrano.Data.PCB.IPCBDataCoreInfo window)
            {
                using (window.CreateSection_SheetMultiEntryCommand())
                {
                    return FixTempObjectsCommand.Instance.Execute((IPCBDataCore)window, false, true);
                }
            }
        }

        /// <summary>
        /// Owns a background thread that runs its own WPF dispatcher. Work is posted to it with
        /// Invoke or BeginInvoke, and both swallow every exception. Shutdown waits briefly and
        /// aborts the thread if the dispatcher has not stopped.
        /// </summary>
        private class DispatcherThread : IDisposable
        {
            protected Dispatcher dispatcher;
            private TaskCompletionSource<Dispatcher> dispatcherSource;
            private Thread thread;
            protected string threadLabel;

            /// <summary>
            /// TheadName is virtual and is called from this constructor, so an override runs before
            /// the derived class's constructor body.
            /// </summary>
            public DispatcherThread()
            {
                dispatcherSource = new TaskCompletionSource<Dispatcher>();
                // The thread sets the result before calling Dispatcher.Run, because Run blocks
                // until the dispatcher shuts down.
                thread = new Thread(() =>
                {
                    dispatcherSource.SetResult(Dispatcher.CurrentDispatcher);
                    Dispatcher.Run();
                })
                { Name = TheadName() };
                thread.Start();
                // Task.Result blocks the constructing thread until the new thread reaches
                // SetResult, so dispatcher is set once construction returns.
                dispatcher = dispatcherSource.Task.Result;
            }

            /// <summary>
            /// Requests shutdown on another task and polls every 1 ms. The loop ends as soon as
            /// shutdown finishes, or once count passes 500, about half a second; an unfinished
            /// shutdown leads to Abort.
            /// </summary>
            public virtual void Dispose()
            {
                var task = Task.Factory.StartNew(() => dispatcher.InvokeShutdown());

                int count = 0;
                do
                {
                    Thread.Sleep(1);
                }
                while (count++ <= 500 && !task.IsCompleted);

                if (!task.IsCompleted)
                {
                    Abort();
                }
            }

            /// <summary>
            /// The same wait-then-abort sequence as Dispose, run on a task so the caller does not
            /// wait.
            /// </summary>
            public virtual void AsyncDispose()
            {
                Task.Factory.StartNew(() =>
                {
                    var task = Task.Factory.StartNew(() => dispatcher.InvokeShutdown());

                    int count = 0;
                    while (!task.IsCompleted)
                    {
                        Thread.Sleep(1);
                        if (count++ > 500) break;
                    }

                    if (!task.IsCompleted)
                    {
                        Abort();
                    }
                });
            }

            /// <summary>
            /// Does nothing by default; CaptureWaitThread overrides it to start polling.
            /// </summary>
            public virtual void Execute()
            {
            }

            public int ThreadID()
            {
                return thread.ManagedThreadId;
            }

            public string ThreadName()
            {
                return thread.Name;
            }

            /// <summary>
            /// Exceptions while posting are swallowed, so a call made after shutdown fails
            /// silently.
            /// </summary>
            protected void BeginInvoke(Delegate method, params object[] args)
            {
                try
                {
                    dispatcher.BeginInvoke(method, args);
                }
                catch
                {
                }
            }

            protected void Invoke(Delegate method, params object[] args)
            {
                try
                {
                    dispatcher.Invoke(method, args);
                }
                catch
                {
                }
            }

            /// <summary>
            /// The thread name is a resource prefix followed by the runtime type name, so each
            /// subclass gets its own name.
            /// </summary>
            protected virtual string TheadName()
            {
                return ResourceStrings.GetResourceString(4207) + GetType().Name;
            }

            /// <summary>
            /// Asks the dispatcher to stop after pending Normal-priority work rather than
            /// immediately.
            /// </summary>
            protected virtual void ExitThread()
            {
                dispatcher.BeginInvokeShutdown(DispatcherPriority.Normal);
            }

            protected virtual void Abort()
            {
                thread?.Abort();
            }
        }

        /// <summary>
        /// Saves a screenshot of a window by copying the screen rectangle at its Left, Top, Width
        /// and Height. Anything covering the window ends up in the image, so the window has to be
        /// visible and in front.
        /// </summary>
        private class WindowCapture
        {
            public void Capture(System.Windows.Window window, string save_path)
            {
                var bitmap = new System.Drawing.Bitmap((int)window.Width, (int)window.Height);
                var graphics = System.Drawing.Graphics.FromImage(bitmap);
                graphics.CopyFromScreen(new System.Drawing.Point((int)window.Left, (int)window.Top), new System.Drawing.Point(0, 0), bitmap.Size);
                bitmap.Save(save_path);
                graphics.Dispose();
                bitmap.Dispose();
            }
        }

        /// <summary>
        /// Waits for a matching window to appear, captures it and closes it. Execute posts _process
        /// onto this object's own dispatcher thread. _process checks the UI every 100 ms until a
        /// capture happens, the time runs out or the run is stopped, then starts the chained
        /// thread, so a series of threads can capture several dialogs one after another.
        /// </summary>
        private class CaptureWaitThread : DispatcherThread
        {
            /// <summary>
            /// isRunning is written from the polling thread, the UI thread, and Dispose or Abort;
            /// clearing it from any of them ends the polling loop.
            /// </summary>
            private bool isRunning;
            private string prefixName;
            private string captureSavePath;
            private int timeout;
            /// <summary>
            /// The next thread to start when this one finishes; _shift_capture_thred can hand it
            /// over to a new thread.
            /// </summary>
            private CaptureWaitThread chainThread;

            /// <summary>
            /// The defaults match windows whose type name contains Dialog, with a 5000 ms limit.
            /// </summary>
            public CaptureWaitThread(string capture_save_path, CaptureWaitThread chain_thread = null, string prefix_name = "Dialog", int timeout = 5000)
            {
                prefixName = prefix_name;
                captureSavePath = capture_save_path;
                isRunning = false;
                this.timeout = timeout;
                chainThread = chain_thread;
            }

            public override void Execute()
            {
                // A second Execute while polling is ignored.
                if (isRunning) return;

                isRunning = true;
                BeginInvoke(new Action(_process));
            }

            protected override void ExitThread()
            {
                isRunning = false;
                base.ExitThread();
            }

            /// <summary>
            /// With a timeout of 5000 and an interval of 100 there are at most 50 checks, about
            /// five seconds. The flag is checked after each sleep and after each UI call, so a stop
            /// ends the loop promptly. Exceptions end the loop quietly, and the chained thread is
            /// started in every case.
            /// </summary>
            private void _process()
            {
                try
                {
                    int remaining = timeout;
                    int interval = 100;
                    while (remaining > 0)
                    {
                        Thread.Sleep(interval);
                        if (!isRunning) break;

                        // The window search runs on the application's UI thread because it touches
                        // WPF windows; Background priority lets pending UI work run first.
                        Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, new Action(_fook_target_capture));
                        if (!isRunning) break;

                        remaining -= interval;
                    }
                }
                catch
                {
                }

                isRunning = false;
                chainThread?.Execute();
            }

            /// <summary>
            /// Takes the first active window whose type name contains prefixName, captures it, and
            /// closes it through the overridable hook. It then clears isRunning so polling stops.
            /// Nothing happens while the application has no main window.
            /// </summary>
            protected virtual void _fook_target_capture()
            {
                var application = Application.Current;
                if (application.MainWindow == null) return;

                foreach (object item in application.Windows)
                {
                    var window = item as System.Windows.Window;
                    if (window == null) continue;
                    if (!window.IsActive || !window.GetType().ToString().Contains(prefixName)) continue;

                    new WindowCapture().Capture(window, captureSavePath);
                    _close_target_capture(window);
                    isRunning = false;
                    break;
                }
            }

            /// <summary>
            /// Clears the flag first so polling stops, then aborts on a separate task so the caller
            /// does not wait.
            /// </summary>
            protected override void Abort()
            {
                isRunning = false;
                Task.Run(new Action(base.Abort));
            }

            protected virtual void _close_target_capture(System.Windows.Window window)
            {
                window.Close();
            }

            /// <summary>
            /// Hands the chain to a fresh CaptureWaitThread with the same path, prefix and timeout,
            /// and starts it. This thread's own chain is cleared, so the next link is started only
            /// once, from the new thread.
            /// </summary>
            protected CaptureWaitThread _shift_capture_thred()
            {
                var thread = new CaptureWaitThread(captureSavePath, chainThread, prefixName, timeout);
                chainThread = null;
                thread.Execute();
                return thread;
            }

            /// <summary>
            /// Stops polling at once and runs the base shutdown on a task, so Dispose returns
            /// without waiting.
            /// </summary>
            public override void Dispose()
            {
                isRunning = false;
                Task.Run(new Action(base.Dispose));
            }
        }

        /// <summary>
        /// Captures a message dialog and then presses the button given by pushResult through the
        /// dialog's command; any other result just closes the window.
        /// </summary>
        private class MessageDialogCaptureThread : CaptureWaitThread
        {
            private MessageBoxResult pushResult;

            public MessageDialogCaptureThread(string capture_save_path, CaptureWaitThread chain_thread, MessageBoxResult push_result, string prefix_name = "MessageDialog")
                : base(capture_save_path, chain_thread, prefix_name, 5000)
            {
                pushResult = push_result;
            }

            protected override void _close_target_capture(System.Windows.Window window)
            {
                switch (pushResult)
                {
                    case MessageBoxResult.OK:
                        Renrano.UI.Dialog.MessageDialog.OK.Execute(this, window);
                        return;
                    case MessageBoxResult.Cancel:
                        Renrano.UI.Dialog.MessageDialog.Cancel.Execute(this, window);
                        return;
                    case MessageBoxResult.Yes:
                        Renrano.UI.Dialog.MessageDialog.Yes.Execute(this, window);
                        return;
                    case MessageBoxResult.No:
                        Renrano.UI.Dialog.MessageDialog.No.Execute(this, window);
                        return;
                    default:
                        window.Close();
                        return;
                }
            }
        }

        /// <summary>
        /// For dialogs that may appear again. After the button is pressed, if the window is still
        /// active, a new thread is started to capture the next appearance. That follow-up is a
        /// plain CaptureWaitThread, so it closes the window instead of pressing a button.
        /// </summary>
        private class ChainedMessageCaptureThread : MessageDialogCaptureThread
        {
            public ChainedMessageCaptureThread(string capture_save_path, CaptureWaitThread chain_thread, MessageBoxResult push_result)
                : base(capture_save_path, chain_thread, push_result, ResourceStrings.GetResourceString(4197))
            {
            }

            protected override void _close_target_capture(System.Windows.Window window)
            {
                base._close_target_capture(window);

                if (window.IsActive)
                {
                    _shift_capture_thred();
                }
            }
        }

        /// <summary>
        /// Closes the captured window with a set DialogResult, true by default. WPF allows setting
        /// DialogResult only on a window shown with ShowDialog and throws otherwise; the exception
        /// reaches _process's catch, which ends the polling.
        /// </summary>
        private class DialogResultCaptureThread : CaptureWaitThread
        {
            private bool dialogResult;

            public DialogResultCaptureThread(string capture_save_path, CaptureWaitThread chain_thread = null, bool dialog_result = true, string prefix_name = "Dialog", int timeout = 5000)
                : base(capture_save_path, chain_thread, prefix_name, timeout)
            {
                dialogResult = dialog_result;
            }

            public override void Execute()
            {
                base.Execute();
            }

            protected override void _close_target_capture(System.Windows.Window window)
            {
                window.DialogResult = dialogResult;
                window.Close();
            }
        }

        /// <summary>
        /// Captures without closing: the hook is empty, so the window stays open. The limit is
        /// 200000 ms, up to 2000 checks at 100 ms. isRunning is still cleared after one capture, so
        /// each Execute saves a single image.
        /// </summary>
        private class SilentCaptureThread : CaptureWaitThread
        {
            public SilentCaptureThread(string capture_save_path, CaptureWaitThread chain_thread)
                : base(capture_save_path, chain_thread, ResourceStrings.GetResourceString(4183), 200000)
            {
            }

            protected override void _close_target_capture(System.Windows.Window window)
            {
            }
        }
    }
}
