/*
 * Starts the converter application. Main refuses to run a second instance, logs environment
 * details, chooses a web proxy, and requires both a confirmed login and a profile that permits the
 * converter before it runs the App. OnStartup installs crash handlers, applies font overrides and
 * resource dictionaries, and shows the main window bound to its view model. Unhandled exceptions
 * are sent as error reports and end the application. The App also acts as the factory for message,
 * input, color picker and message list dialogs through explicit interface implementations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Renrano.UI.DesignConverter;
using System.Net;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Interop;
using System.Windows.Threading;
using Renrano.DesignConverter;
using Renrano.UI.DesignConverter.CR5000.UI;
using Renrano.UI.DesignConverter.CR5000.ViewModels;
using Renrano.Data.Serialize;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Interface;
using Renrano.Data.Web;
using Renrano.Utility.Const;
using Renrano.Utility.Http;
using Renrano.Utility;
using Renrano.UI.Dialog;
using Request = Renrano.Utility.Http.Request;

namespace Renrano.DesignConverter
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public class App : Application, IMessageDialog, ISetableReadyForMessageDialog, IInputDialogFactory, IInputDuDialogFactory, Renrano.Utility.Interface.IColorPickerDialogFactory, IMessageListDialogFactory
    {
        [STAThread]
        public static void Main()
        {
            // When another instance is found, its main window is brought forward and this process
            // exits. That return happens before the try block, so the cleanup in the finally below
            // does not run for it.
            var process = Win32.USER32.GetPreviousProcess();

            if (process != null)
            {
                //previous instance exists!
                Win32.USER32.WakeupWindow(process.MainWindowHandle);
                return;
            }
            else
            {
                Logger.Default.Out("Couldn't find previous instance.");
            }

            // The render mode is set before the login window or any other window is created, so
            // every window in the process uses it. Failures while reading the setting are
            // swallowed, and rendering then stays at the default.
            try
            {
                //ハードウェアアクセラレーションを無効にする場合
                if (ApplicationPath.DisableHardwareAcceleration)
                {
                    // 最初にこのアプリケーションのレンダリングをソフトウェア レンダリングのみ、
                    // もしくはDirectX 9 参照レンダリングのみ使用するように命令します。
                    RenderOptions.ProcessRenderMode = RenderMode.SoftwareOnly;
                }
            }
            catch { }

            // This block only logs diagnostics, and any exception is swallowed so a logging
            // failure cannot stop startup. The session token is logged only as set or none, never
            // its value.
            try
            {
                Logger.Default.Out("applicationVersion : {0}", ApplicationPath.CurrentApplicationVersion);
                Logger.Default.Out("processorArchitecture : {0}", ApplicationPath.CurrentProcessorArchitecture);
                Logger.Default.Out("sessionToken : {0}", string.IsNullOrEmpty(Convert.ToString(ApplicationPath.CurrentSessionToken)) ? "(none)" : "(set)");
                Logger.Default.Out("userAdmin : {0}", ApplicationPath.CurrentUserAdmin);
                Logger.Default.Out("userAgent : {0}", ApplicationPath.CurrentUserAgent);
                Logger.Default.Out("IsAdministrator : {0}", ApplicationPath.IsAdministrator);

                //自分のファイルバージョンを吐くために１行必要
                FileVersionInfo myFileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                Logger.Default.Out("FileVersionInfo = {0}", myFileVersionInfo);
            }
            catch { }

            try
            {
                // The proxy is chosen before login, so any WebRequest made afterwards, including
                // during login, starts from that default proxy.
                SetProxy();

                {
                    using (var login = Login.Create_CR5000BDConvert(null))
                    {
                        // A dialog result of false or null ends the process without running the
                        // App, and the finally block still performs cleanup.
                        if (!login.ShowDialog().GetValueOrDefault())
                            return;
                    }

                    // A successful login alone is not enough. Rest.Profile must be non-null and
                    // have UseBDConverter set; otherwise a message reports that the license could
                    // not be confirmed and the application ends.
                    if (Rest.Profile == null || !Rest.Profile.UseBDConverter)
                    {
                        MessageBox.Show("ライセンスを確認できませんでした。アプリケーションを終了します。",
                            "BDConvert");
                        return;
                    }
                }

                var app = new App();
                // Run blocks until the application shuts down, and OnStartup builds the main
                // window inside it.
                app.Run();
            }
            finally
            {
                // This runs on every exit path inside the try, including the login and license
                // returns and exceptions thrown from Run.
                Renrano.Resources.MessageBoxManager.Unregister();
                ApplicationFinalizer.SafeDispose();
            }
        }

        /// <summary>
        /// The proxy returned by Request.TryCreateProxy is preferred when one is available.
        /// Otherwise the method clears the default proxy and tries the token_short API directly. If
        /// the response is null or its status code passes ValidateRange(200, 299), the direct
        /// setting is kept. Any other response, or an exception, restores the proxy that was in
        /// place before.
        /// </summary>
        private static void SetProxy()
        {
            if (Request.TryCreateProxy(out var proxy, null))
            {
                WebRequest.DefaultWebProxy = proxy;
                return;
            }

            var origin = WebRequest.DefaultWebProxy;

            try
            {
                WebRequest.DefaultWebProxy = null;
                using (var response = Rest.ApiCall(Rest.APIs.token_short))
                {
                    if (response == null || ((int)response.StatusCode).ValidateRange(200, 299))
                        return;
                }
            }
            catch (Exception e)
            {
                Logger.Default.Out($"Exception = {e.Message}");
            }

            WebRequest.DefaultWebProxy = origin;
        }

        /// <summary>
        /// This is called from OnStartup, after Application.Current exists, because both
        /// OverrideMetadata and the brush writes below store into Current.Resources.
        /// </summary>
        private static void SetupApplication()
        {
            OverrideMetadata();

            // Dictionaries are merged in this order, and when two of them define the same key, the
            // one added later wins the lookup.
            SetMergedDictionary("pack://application:,,,/Renrano.UI.DesignConverter;component/Resources/DesignConverter.xaml");
            SetMergedDictionary("pack://application:,,,/Renrano.UI.DesignConverter;component/Resources/ResourceDictionary2.xaml");
            SetMergedDictionary("pack://application:,,,/Renrano.UI.DesignConverter;component/Resources/ResourceDictionary3.xaml");
            SetMergedDictionary("pack://application:,,,/Renrano.UI.DesignConverter;component/Resources/ResourceDictionary4.xaml");

            // In the community role these two brushes get their own color. Entries set directly on
            // Current.Resources take precedence over the merged dictionaries above.
            if (ApplicationRole.IsCommunity())
            {
                Current.Resources["PointerBrush"] = new SolidColorBrush(4287335307U.ToColor());
                Current.Resources["TextBoxBorderBrush"] = new SolidColorBrush(4287335307U.ToColor());
            }
        }

        /// <summary>
        /// Gives TextBlock, TextElement, TextBoxBase, Menu and Expander a default font of Segoe UI
        /// at size 11. It also replaces the system font resource keys with the same values, so
        /// styles that look up those keys use them too. WPF accepts one metadata override per
        /// property and type, so a second call in the same process throws.
        /// </summary>
        public static void OverrideMetadata()
        {
            var logger = Logger.Default;
            logger.Out("Overriding metadata.");

            const double defaultFontSize = 11.0;
            var defaultFontFamily = new FontFamily("Segoe UI");

            logger.Out("Overriding FontFamily in TextBlock");
            {
                var fontFamily = defaultFontFamily;
                TextBlock.FontFamilyProperty.OverrideMetadata(
                    typeof (TextBlock),
                    new FrameworkPropertyMetadata(fontFamily));
                TextElement.FontFamilyProperty.OverrideMetadata(
                    typeof (TextElement),
                    new FrameworkPropertyMetadata(fontFamily));
                Control.FontFamilyProperty.OverrideMetadata(
                    typeof (TextBoxBase),
                    new FrameworkPropertyMetadata(fontFamily));
                Control.FontFamilyProperty.OverrideMetadata(
                    typeof (Menu),
                    new FrameworkPropertyMetadata(fontFamily));
                Control.FontFamilyProperty.OverrideMetadata(
                    typeof (Expander),
                    new FrameworkPropertyMetadata(fontFamily));
            }

            logger.Out("Overriding FontSize in TextBlock");
            {
                var fontSize = defaultFontSize;
                TextBlock.FontSizeProperty.OverrideMetadata(
                    typeof(TextBlock),
                    new FrameworkPropertyMetadata(fontSize));
                TextElement.FontSizeProperty.OverrideMetadata(
                    typeof(TextElement),
                    new FrameworkPropertyMetadata(fontSize));
                Control.FontSizeProperty.OverrideMetadata(
                    typeof(TextBoxBase),
                    new FrameworkPropertyMetadata(fontSize));
                Control.FontSizeProperty.OverrideMetadata(
                    typeof(Menu),
                    new FrameworkPropertyMetadata(fontSize));
                Control.FontSizeProperty.OverrideMetadata(
                    typeof(Expander),
                    new FrameworkPropertyMetadata(fontSize));
            }

            var overrides = new Hashtable
            {
                [SystemFonts.CaptionFontFamilyKey] = defaultFontFamily,
                [SystemFonts.IconFontFamilyKey] = defaultFontFamily,
                [SystemFonts.MenuFontFamilyKey] = defaultFontFamily,
                [SystemFonts.MessageFontFamilyKey] = defaultFontFamily,
                [SystemFonts.SmallCaptionFontFamilyKey] = defaultFontFamily,
                [SystemFonts.StatusFontFamilyKey] = defaultFontFamily,
                [SystemFonts.CaptionFontSizeKey] = defaultFontSize,
                [SystemFonts.IconFontSizeKey] = defaultFontSize,
                [SystemFonts.MenuFontSizeKey] = defaultFontSize,
                [SystemFonts.MessageFontSizeKey] = defaultFontSize,
                [SystemFonts.SmallCaptionFontSizeKey] = defaultFontSize,
                [SystemFonts.StatusFontSizeKey] = defaultFontSize,
            };

            // Each key is copied into the application resources, and any existing entry with the
            // same key is replaced.
            foreach (var item in overrides.Keys)
            {
                Current.Resources[item] = overrides[item];
            }

            Logger.Default.Out("Metadata has been overridden.");
        }

        /// <summary>
        /// The handlers are attached before SetupApplication, so a failure while loading resources
        /// or building the main window is reported and ends the application.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            this.DispatcherUnhandledException += appDispatcherUnhandledException;
            AppDomain.CurrentDomain.UnhandledException += appDomainUnhandledException;

            SetupApplication();

            var mainWindow = new BDConverterFTFWindow();
            ProgressNavigator.CreateSection_ChangeServer(mainWindow);
            Data.Serialize.Config.AbstractConfig.Current.State.Initialize();

            // The DataContext is set before Show, so bindings resolve against the view model from
            // the first layout.
            mainWindow.DataContext = new BDFtfConverterViewModel();
            MainWindow = mainWindow;
            mainWindow.Show();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            base.OnExit(e);

            this.DispatcherUnhandledException -= appDispatcherUnhandledException;
            AppDomain.CurrentDomain.UnhandledException -= appDomainUnhandledException;
        }

        private void appDispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            try
            {
                // Marking the exception as handled stops WPF from terminating the process with it.
                // The report is then sent, and Shutdown in the finally runs even if reporting
                // throws, so the application still closes.
                e.Handled = true;
                Data.Web.Rest.Helper.SendErrorReport(e.Exception);
            }
            finally
            {
                Shutdown();
            }
        }

        private void appDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // ExceptionObject is not always an Exception; in that case the as cast passes null
                // to SendErrorReport. This event cannot cancel process termination, so the
                // Shutdown below only tries to close the application in order.
                Data.Web.Rest.Helper.SendErrorReport(e.ExceptionObject as Exception);
            }
            finally
            {
                Shutdown();
            }
        }


        #region "IMessageDialog の実装を隠蔽"

        /// <summary>
        /// The explicit implementation keeps Show off App's public members, so callers reach it
        /// only through IMessageDialog. It forwards every argument unchanged to
        /// RenranoModule.UIDialog.
        /// </summary>
        MessageBoxResult IMessageDialog.Show(string messageBoxText, Renrano.Utility.Dialog.MessageDialog.CaptionType caption, MessageBoxButton button, string option, KeyValuePair<string, string> linkMessage)
        {
            return Renrano.Interface.RenranoModule.UIDialog.MessageDialog_Show(messageBoxText, caption, button, option, linkMessage);
        }

        #endregion

        #region "ISetableReadyForMessageDialog の実装を隠蔽"
        /// <summary>
        /// Always returns true, and SetReady below does nothing, so callers that check readiness
        /// always see the App as ready.
        /// </summary>
        bool ISetableReadyForMessageDialog.IsReady()
        {
            return true;
        }

        void ISetableReadyForMessageDialog.SetReady()
        {

        }

        #endregion


        #region "IInputDialogFactory, IInputDuDialogFactory, IColorPickerDialogFactory, IMessageListDialogFactory の実装を隠蔽"

        /// <summary>
        /// Each factory method here returns a new dialog built from the arguments as given, and App
        /// keeps no reference to it.
        /// </summary>
        IInputDialog IInputDialogFactory.Create(string messageBoxText, string caption)
        {
            return new UI.Dialog.InputDialog(messageBoxText, caption);
        }

        IInputDuDialog IInputDuDialogFactory.Create(string messageBoxText, string caption, long value, string unit, bool isMinusable)
        {
            return new UI.Dialog.InputDuDialog(messageBoxText, caption, value, unit, isMinusable);
        }

        IInputDialog IInputDialogFactory.Create(string messageBoxText, string caption, Renrano.Utility.Dialog.InputDialog.CanDoOkType type){
            return new UI.Dialog.InputDialog(messageBoxText, caption, type);
        }

        IInputDialog IInputDialogFactory.Create(string messageBoxText, string caption, bool input_validation)
        {
            return new UI.Dialog.InputDialog(messageBoxText, caption, input_validation);
        }

        Renrano.Utility.Interface.IColorPickerDialog Renrano.Utility.Interface.IColorPickerDialogFactory.Create() {
            return new Renrano.UI.Dialog.ColorPickerDialog();
        }

        Renrano.Utility.Interface.IColorPickerDialog Renrano.Utility.Interface.IColorPickerDialogFactory.Create(int selectedIndex, uint defaultColor)
        {
            return new Renrano.UI.Dialog.ColorPickerDialog(selectedIndex, defaultColor);
        }


        IMessageListDialog IMessageListDialogFactory.Create()
        {
            return new UI.Dialog.MessageListDialog();
        }

        IMessageListDialog IMessageListDialogFactory.Create(Renrano.Utility.Dialog.MessageListDialog.ButtonType buttontype)
        {
            return new UI.Dialog.MessageListDialog(buttontype);
        }

        IMessageListDialog IMessageListDialogFactory.Create(Renrano.Utility.Dialog.MessageListDialog.ButtonType buttontype, Renrano.Type.MessageCaptionType captiontype)
        {
            return new UI.Dialog.MessageListDialog(buttontype, captiontype);
        }


        #endregion

        /// <summary>
        /// Setting Source loads the dictionary from the pack URI immediately, so a missing or
        /// invalid resource throws at this call. Each call appends a new dictionary, so calling
        /// twice with the same URI merges two copies.
        /// </summary>
        internal static void SetMergedDictionary(string uriString)
        {
            var uri = new Uri(uriString);
            var resourceDictionary = new System.Windows.ResourceDictionary
            {
                Source = uri
            };
            System.Windows.Application.Current.Resources.MergedDictionaries.Add(resourceDictionary);
        }
    }
}
