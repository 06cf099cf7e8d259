/*
 * Runs the WPF application shell on Prism. It lists the modules to load, builds the shell, and
 * walks start-up through a pre-authentication runner, sign-in and two post-authentication runners,
 * shutting down with an exit code as soon as one fails. Once running, it opens files and links
 * that arrive by drag and drop or as arguments, does the application-level work for typed notify
 * events before passing them to subscribers, and answers messenger requests such as sorted
 * attribute-name lists. Panels and managers come from the service object made in the constructor.
 * Project and document state comes through quadceptWindow, which exists only after InitializeShell
 * finishes.
 */
using Renrano.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using Prism.Modularity;
using Renrano.Command.PCB;
using Renrano.Command.Schematic;
using Renrano.Data;
using Renrano.Data.DataSymbol;
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using static Renrano.Interface.UI.NotifyEvent;
using Renrano.Interface.UI.Window;
using Renrano.Soap.Extension;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Log;
using Logger = Renrano.Utility.Debug.Logger;
using Symbol = Renrano.Data.Symbol;
using FootPrint = Renrano.Data.PCB.FootPrint;
using AbstractData = Renrano.Data.AbstractData;
using Renrano.Utility.Wpf;
using Prism.Unity;
using Prism.Ioc;
using Microsoft.Win32;

using Renrano.UI.Document;
using Renrano.UI.Dialog.ViewModels;
using Renrano.UI.DesignRuleBar;

namespace Renrano.UI
{
    public partial class RenranoApplication : PrismApplication,
        Renrano.Interface.UI.IRenranoApplication,
        Renrano.Utility.Interface.IRenranoApplication,
        Renrano.Data.Interface.IRenranoApplication,
        Renrano.Interface.IRenranoService,
        Renrano.Data.Interface.IRenranoService,
        Renrano.UserControlLibrary.Interface.IRenranoService
    {
        #region Private Fields

        /// <summary>
        /// Owns the panels and managers that the IRenranoService members below hand out; it is
        /// created in the constructor, so those members work before the shell window exists.
        /// </summary>
        private RenranoService service;
        /// <summary>
        /// Main window object, created as the last step of InitializeShell and null until then.
        /// FindProjectManager and dispatchee_open_qcomfile test it for null. Most other handlers
        /// here read it directly, so they expect start-up to have completed.
        /// </summary>
        private IRenranoWindow quadceptWindow;
        /// <summary>
        /// Shell window passed in by Prism. It receives drag and drop, and GetApplicationFont reads
        /// its font.
        /// </summary>
        private System.Windows.Window shellWindow;
        /// <summary>
        /// Set next to every Shutdown call made during start-up. OnInitialized still runs after
        /// InitializeShell returns, and it checks this flag first so it does not touch the missing
        /// main window.
        /// </summary>
        private bool isShutdownRequested;
        /// <summary>
        /// Holds a string[] of the IPC footprint and library default paths captured on
        /// setting_changing. The later setting_changed event pairs these with the new values to see
        /// which paths moved.
        /// </summary>
        private object previousDefaultPaths;
        /// <summary>
        /// Multicast handler exposed through the NotifyEvent property. _onNotifyEvent invokes it
        /// last, after its own per-type work.
        /// </summary>
        private Handler notifyEvent;

        #endregion Private Fields

        #region Constructor

        public RenranoApplication()
        {
            service = new RenranoService();

            // Each registration binds the _messenger_listerner overload whose parameter type
            // matches the registered message type, so the four handlers below are selected by
            // message type alone. This one takes the general MessageBase requests, which are keyed
            // by their Target text.
            Messenger.Default.Register<MessageBase>(this, true, _messenger_listerner);

            // Layer-control and active-document messages come from two further messengers. The
            // document one keeps Parts pointed at the IO of the project behind the document that
            // is becoming active.
            Messenger.Default.Register<PCBLayerControlViewModelMessage>(this, _messenger_listerner);
            MessengerResources.DocumentSearvice.Register<ActiveDocumentChangingMessage>(this, _messenger_listerner);

            // Library property changes arrive on the library's own messenger and lead to clearing
            // symbol caches.
            Renrano.Data.Library.Messenger.Register<AfterPropertyChangedMessage>(this, _messenger_listerner);
        }

        #endregion Constructor

        #region IRenranoApplication

        /// <summary>
        /// Null until InitializeShell has built the main window, including when start-up was
        /// stopped early.
        /// </summary>
        IRenranoWindow Renrano.Interface.UI.IRenranoApplication.IRenranoWindow => quadceptWindow;

        #endregion  IRenranoApplication

        #region Protected Methods

        /// <summary>
        /// Prism calls this first to obtain the shell. The window is titled from a resource string
        /// and configured by SetupRenranoSettings before InitializeShell receives it.
        /// </summary>
        protected override System.Windows.Window CreateShell()
        {
            return (new ApplicationWindow { Title = ResourceStrings.GetResourceString(7295) }).SetupRenranoSettings();
        }

        protected override void RegisterTypes(IContainerRegistry containerRegistry)
        {

        }

        /// <summary>
        /// Adds seven modules after the base catalog setup. The first is added with an explicit
        /// WhenAvailable mode; the rest are added under their full type names.
        /// </summary>
        protected override void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
            base.ConfigureModuleCatalog(moduleCatalog);

            var catalog = moduleCatalog;
            catalog.AddModule<Renrano.Converter.UL.RenranoModule>(InitializationMode.WhenAvailable);
            catalog.AddModule<UserControlLibrary.RenranoModule>(typeof(UserControlLibrary.RenranoModule).FullName);
            catalog.AddModule<Sign.RenranoModule>(typeof(Sign.RenranoModule).FullName);
            catalog.AddModule<Dialog.RenranoModule>(typeof(Dialog.RenranoModule).FullName);
            catalog.AddModule<Dialog.RenranoCommonModule>(typeof(Dialog.RenranoCommonModule).FullName);
            catalog.AddModule<RenranoCommonModule>(typeof(RenranoCommonModule).FullName);
            catalog.AddModule<Renrano.Interface.RenranoModule>(typeof(Renrano.Interface.RenranoModule).FullName);
        }

        #endregion Protected Methods

        #region Private Methods

        /// <summary>
        /// Offers workspace selection when account IO is enabled. It polls the workspace list up to
        /// 30 times with a 100 ms pause, which is about three seconds at most, and logs if the list
        /// never arrives. For a non-empty list it shows the selection dialog. A forced choice
        /// selects that workspace, and a failed select is logged and calls Setting.Break. Any other
        /// confirmed choice selects the master database. Only a cancelled dialog returns true,
        /// which ProcessableAfterLogin turns into a shutdown.
        /// </summary>
        private bool _select_workspace()
        {
            if (!Accounts.UseAccountIO) return false;

            Renrano.Soap.Account.WorkspaceSimpleInfoCollection workspaces = null;
            Logger.Default.Out(ResourceStrings.GetResourceString(7280));
            for (int i = 0; i < 30; i++)
            {
                workspaces = Renrano.Soap.Account.API.GetWorkspaceSimpleInfos();
                if (workspaces != null)
                {
                    break;
                }
                Thread.Sleep(100);
            }
            Logger.Default.Out(ResourceStrings.GetResourceString(7238));
            if (workspaces == null)
                Logger.Default.Out(ResourceStrings.GetResourceString(7559));
            else
            {
                // Queries the service again instead of reusing the polled result. An empty list
                // skips the dialog and ends in false.
                if (Renrano.Soap.Account.API.GetWorkspaceSimpleInfos().Any())
                {
                    using (var selectWorkspaceDialog = new SelectWorkspaceDialog())
                    {
                        if (selectWorkspaceDialog.ShowDialog() == true)
                        {
                            if (selectWorkspaceDialog.UseForce)
                            {
                                if (!Renrano.Soap.Account.API.SelectWorkspace(selectWorkspaceDialog.SelectWorkspaceID))
                                {
                                    Logger.Default.Out(ResourceStrings.GetResourceString(7578));
                                    Renrano.Utility.Debug.Setting.Break();
                                }
                            }
                            else
                                Renrano.Soap.Account.API.SelectMasterDB();
                        }
                        else return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs start-up in a fixed order: hook drag and drop and argument forwarding on the shell,
        /// run the pre-auth runner, sign in, run the two post-auth runners, and only then create
        /// the main window. Each runner returns true on failure. Any failure calls Shutdown, sets
        /// isShutdownRequested and returns before the window exists. Exit code -501 follows a
        /// pre-auth failure or a sign-in failure of any other kind. Exit code -502 follows a
        /// post-auth failure or an ApplicationShutdownException raised during sign-in.
        /// </summary>
        protected override void InitializeShell(System.Windows.Window shell)
        {
            Logger.Default.TraceFunctionEntry();

            base.InitializeShell(shell);

            shellWindow = shell;
            // Both drag handlers go through args2qcomfile. DragOver uses it to choose the cursor
            // effect and Drop uses it to decide whether to open a file.
            shellWindow.AllowDrop = true;
            shellWindow.DragOver += MainWindow_DragOver;
            shellWindow.Drop     += MainWindow_Drop;
            Start.ArgsReceived   += Start_ArgsReceived;

            {
                // Setup before awaking Quadcept.
                var f = new Start.InitializationRunner();
                if (f.ExecuteBeforeAuth(this, this))
                {
                    Shutdown(-501);

                    isShutdownRequested = true;

                    return;
                }
            }

            {
                // Quadcept awakened.
                Dialog.Login.IProcessableAfterLogin after_login = this;
                // The community role passes no after-login handler, so InitializeAuth has no
                // ProcessableAfterLogin to call and no workspace selection takes place.
                if (ApplicationRole.IsCommunity()) after_login = null;
                // Initialize returns whether start-up may continue, plus the exception that
                // stopped it, if any.
                var (startup, ex) = new Start.InitializeAuth(after_login).Initialize();
                if (!startup)
                {
                    if (ex is ApplicationShutdownException)
                        Shutdown(-502);
                    else
                        Shutdown(-501);

                    isShutdownRequested = true;

                    return;
                }
            }

            {
                // Setup after awaking Quadcept.
                if (new Start.InitializationRunner().ExecuteAfterAuth(this))
                {
                    Shutdown(-502);

                    isShutdownRequested = true;

                    return;
                }

                if (new Start.InitializationRunner().ExecuteAfterAuthStep2(this))
                {
                    Shutdown(-502);

                    isShutdownRequested = true;

                    return;
                }
            }

            // Built only after every start-up step has succeeded. It receives the same service
            // instance that backs the IRenranoService members of this class.
            quadceptWindow = new RenranoWindow(service);

            this.DoEvents();

            Logger.Default.TraceFunctionExit();
        }

        /// <summary>
        /// Finishes start-up after the shell is ready. When a step has asked to shut down, it
        /// returns at once. Otherwise it creates the licence state, closes the splash screen,
        /// clears the cursor override, activates a palette, subscribes to session-end and power
        /// events, tells the window it has started, opens whatever the command line names, and
        /// starts the uploader.
        /// </summary>
        protected override void OnInitialized()
        {
            Logger.Default.TraceFunctionEntry();

            base.OnInitialized();

            // After a failed start-up step quadceptWindow is null, so stopping here keeps every
            // call below from running against it.
            if (isShutdownRequested)
                return;
            else
                LicenceStateManager.Create();

            SplashScreen.Dispose();

            this.DoEvents();
            // A null OverrideCursor hands the mouse cursor back to the individual elements.
            Mouse.OverrideCursor = null;

            quadceptWindow.ActivatePalette(ResourceStrings.GetResourceString(7657), true);
            this.DoEvents();

            // SessionEnding reads quadceptWindow, so these system handlers are attached only here,
            // after the window exists.
            SystemEvents.SessionEnding     += MainWindow_SessionEnding;
            SystemEvents.PowerModeChanged  += MainWindow_PowerModeChanged;
            ((RenranoWindow)quadceptWindow).ApplicationStarted();

            // Skip(1) drops the executable path that Environment.GetCommandLineArgs returns first.
            // With no further arguments, an empty array reaches Start_ArgsReceived and nothing is
            // opened.
            Start_ArgsReceived(System.Environment.GetCommandLineArgs()?.Skip(1).ToArray());

            Uploader.Kick();

            Logger.Default.TraceFunctionExit();
        }

        /// <summary>
        /// Runs when the Windows session is ending. The end is cancelled whenever
        /// OverwriteAllProject reports false, which keeps the session alive when the projects were
        /// not all written.
        /// </summary>
        private void MainWindow_SessionEnding(object sender, SessionEndingEventArgs e)
        {
            e.Cancel = !((Renrano.Interface.IRenranoService)quadceptWindow).DocumentManager.OverwriteAllProject();
        }

        /// <summary>
        /// Converts Resume and Suspend into power_resume and power_suspend notify events, which go
        /// through the guarded OnNotifyEvent path. Other modes, such as StatusChange, are only
        /// logged. A resume then reaches the power_resume case in _onNotifyEvent, which marks the
        /// licence state as resumed.
        /// </summary>
        private void MainWindow_PowerModeChanged(object sender, PowerModeChangedEventArgs e)
        {
            Logger.Default.Out("PowerMode Changed: {0}", e.Mode);

            switch (e.Mode)
            {
            case PowerModes.Resume:
                    ((Renrano.Interface.UI.IRenranoApplication)this).OnNotifyEvent(sender, new Args(Types.power_resume, e));
                    break;
            case PowerModes.Suspend:
                    ((Renrano.Interface.UI.IRenranoApplication)this).OnNotifyEvent(sender, new Args(Types.power_suspend, e));
                    break;
            }

        }

        /// <summary>
        /// Returns the first path of a file drop. It returns null when a modal loop is running on
        /// the thread, when a PRE_RENRANO_EXECUTE task cannot be entered now, when the drop holds
        /// no file list, or when reading the data throws. Both drag handlers treat null as "not
        /// accepted".
        /// </summary>
        private static string args2qcomfile(DragEventArgs e)
        {
            try
            {
                if (ComponentDispatcher.IsThreadModal) return null;

                if (!ApplicationTask.CanEntry(ApplicationTask.TaskTypes.PRE_RENRANO_EXECUTE)) return null;

                return (e.Data?.GetData(DataFormats.FileDrop) as string[])?.FirstOrDefault();
            }
            catch { }
            return null;
        }

        /// <summary>
        /// Opens the approval detail dialog for a link when Parts.UseCcm2IO is on. CcmUriParser
        /// yields Matched with an int ID, WorkspaceMismatch, or Unrelated. A mismatch is thrown as
        /// CcmCurrentWorkspaceIsDifferentException and caught without a message, so neither it nor
        /// an unrelated link opens anything. Any other exception is shown through Trap_ShowMessage.
        /// </summary>
        private void dispatchee_open_qforce(string uri)
        {
            if (uri.IsEmpty()) return;
            if (!Parts.UseCcm2IO) return;

            try
            {
                var (error, value) = new CcmUriParser(uri).GetValue();
                switch (error)
                {
                case CcmUriParser.ParseResultType.Matched:
                    Renrano.Interface.RenranoModule.UIDialog.Ccm2ApprovalDetailDialog_DoOpen((int)value);
                    break;
                case CcmUriParser.ParseResultType.WorkspaceMismatch:
                    throw new CcmCurrentWorkspaceIsDifferentException();
                case CcmUriParser.ParseResultType.Unrelated:
                    break;
                }

            }
            catch (CcmCurrentWorkspaceIsDifferentException)
            {

            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        // Force.
        private void dispatchee_open_qforce_file(string path)
        {
            try
            {
                // Reads the file as text lines. The header is the first non-blank line that starts
                // with one marker string. The link is the first non-blank line that does not start
                // with another marker string. Either one becomes empty when no line fits. The
                // trimmed link is passed on only when the trimmed header equals the expected
                // value. A read failure is shown to the user.
                var lines  = File.ReadAllLines(path);
                var header = lines.FirstOrDefault(o => o.IsPresent() && o.StartsWith(ResourceStrings.GetResourceString(1355))) ?? "";
                var uri    = lines.FirstOrDefault(o => o.IsPresent() && !o.StartsWith(ResourceStrings.GetResourceString(1349))) ?? "";

                if (header.Trim() == ResourceStrings.GetResourceString(7479))
                    this.dispatchee_open_qforce(uri.Trim());
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Queues the open on the dispatcher at Normal priority, so it runs after the current drop
        /// or argument handler has returned. The extension test is an exact, case-sensitive
        /// comparison. For example, a.qforce is read as a link file, while a.QFORCE goes to the
        /// project and object opener.
        /// </summary>
        private void open_file(string path)
        {
            if (path.IsEmpty()) return;
            if (Path.GetExtension(path) == ".qforce")
                Dispatcher.BeginInvoke(new Action<string>(this.dispatchee_open_qforce_file), System.Windows.Threading.DispatcherPriority.Normal, path);
            else
                Dispatcher.BeginInvoke(new Action<string>(this.dispatchee_open_qcomfile), System.Windows.Threading.DispatcherPriority.Normal, path);
        }

        /// <summary>
        /// Opens a project or object file inside a PRE_RENRANO_EXECUTE task scope, which is the
        /// same task type that args2qcomfile checks. CanEntry is tested before the entry is taken,
        /// and a missing main window ends the call. A project file is read through ReadProjectFile,
        /// using the project path that IsQprojFile reports. A recognised object file is imported,
        /// and any other file is ignored. Exceptions are shown to the user.
        /// </summary>
        private void dispatchee_open_qcomfile(string path)
        {
            try
            {
                if (!ApplicationTask.CanEntry(ApplicationTask.TaskTypes.PRE_RENRANO_EXECUTE)) return;
                if (quadceptWindow == null) return;

                using (ApplicationTask.Entry(ApplicationTask.TaskTypes.PRE_RENRANO_EXECUTE))
                {
                    // Tested again inside the scope because the call was queued, and a modal
                    // dialog can have opened between queueing and running.
                    if (ComponentDispatcher.IsThreadModal) return;

                    if (Renrano.Utility.Dialog.FileDialog.IsQprojFile(path, out var project_path))
                        quadceptWindow.Commands.ReadProjectFile.Exucecute(project_path);
                    else if (Renrano.Utility.Dialog.FileDialog.IsQcomFile(path))
                        quadceptWindow.Commands.ImportObjectsFile.Exucecute(path);
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// Marks the drop handled only when a path was accepted; any other drop is left for other
        /// handlers.
        /// </summary>
        private void MainWindow_Drop(object sender, DragEventArgs e)
        {
            var data = args2qcomfile(e);
            if(data != null)
            {
                e.Handled = true;
                open_file(data);
            }
        }

        /// <summary>
        /// Always handled, so the effect set here decides the cursor: Copy when args2qcomfile
        /// accepts the drop, None otherwise.
        /// </summary>
        private void MainWindow_DragOver(object sender, DragEventArgs e)
        {
            var data = args2qcomfile(e);
            if(data != null)
                e.Effects = DragDropEffects.Copy;
            else
                e.Effects = DragDropEffects.None;
            e.Handled = true; 
        }
        /// <summary>
        /// Handles arguments from the command line at start-up and from Start.ArgsReceived. Link
        /// dispatch needs both --single_open and --dispatch; the first argument that does not start
        /// with a prefix string is then queued for dispatchee_open_qforce. Otherwise only the first
        /// argument is opened as a file. For example, {"C:\a.qproj"} queues that project, and a
        /// null array returns at once.
        /// </summary>
        private void Start_ArgsReceived(string[] args)
        {
            if(args == null) return;
            bool single_open = args.Contains("--single_open");
            bool dispatch    = single_open && args.Contains("--dispatch");

            // dispatch?
            if(dispatch)
            {
                var filepath = args.FirstOrDefault(o => !o.StartsWith(ResourceStrings.GetResourceString(1351)));
                Dispatcher.BeginInvoke(new Action<string>(this.dispatchee_open_qforce), System.Windows.Threading.DispatcherPriority.Normal, filepath);
                return;
            }

            var file = args.FirstOrDefault();
            if(file != null) open_file(file);
        }

        #endregion Private Methods

        #region IRenranoApplication

        /// <summary>
        /// Returns false at once for a guest account, and also when a licence is held and the
        /// forced-login state is not set. Otherwise it shows the session-timeout login dialog,
        /// owned by the main window, through Dispatcher.Invoke; the call blocks until the dialog
        /// closes on the UI thread even when made from another thread. Only a true dialog result
        /// leads to ReLogin and a true return.
        /// </summary>
        bool Renrano.Utility.Interface.IRenranoApplication.OnAuthorized()
        {
            if (Rest.Account == Account.Guest) return false;

            if (Rest.QLic != null && !Rest._force_login.State) return false;

            bool is_need__force_login = false;

            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                var dia = Login.Create_RenranoSesstionTimeout();
                dia.Owner = MainWindow;

                if (dia.ShowDialog() == true) is_need__force_login = true;
            });

            if (is_need__force_login)
            {
                Renrano.Soap.Account.API.ReLogin();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reloads the open-panels window inside a section that sets TryAuthorized to false for the
        /// span of the using block, then returns true in every case.
        /// </summary>
        bool Renrano.Utility.Interface.IRenranoApplication.OnUnAuthorized()
        {
            using (Renrano.Data.Web.Teams.Authentication.TryAuthorized.CreateSection_Change(false))
            {
                ((Window.OpenPanelsWindow)((Renrano.Interface.IRenranoService)quadceptWindow).OpenPanelsWindow).ReLoad();
            }

            return true;
        }

        void Renrano.Utility.Interface.IRenranoApplication.SendErrorReport(Exception ex)
        {
            Rest.Helper.SendErrorReport(ex);
        }

        #endregion IRenranoApplication

        #region IRenranoService

        /// <summary>
        /// Each IRenranoService member in this region passes through to the same-named member of
        /// service and adds no logic of its own.
        /// </summary>
        ISearchResultWindow Renrano.Interface.IRenranoService.SearchResultWindow => service.SearchResultWindow;

        IRuleCheckResultWindow Renrano.Interface.IRenranoService.RuleCheckResultWindow => service.RuleCheckResultWindow;

        IOpenPanelsWindow Renrano.Interface.IRenranoService.OpenPanelsWindow => service.OpenPanelsWindow;

        IPropertyWindow Renrano.Interface.IRenranoService.PropertyWindow => service.PropertyWindow;

        IProjectWindow Renrano.Interface.IRenranoService.ProjectWindow => service.ProjectWindow;

        IPreviewWindow Renrano.Interface.IRenranoService.PreviewWindow => service.PreviewWindow;

        IStatusBar Renrano.Interface.IRenranoService.StatusBar => service.StatusBar;

        IDesignRuleBar Renrano.Interface.IRenranoService.DesignRuleBar => service.DesignRuleBar;

        IPopupMenuStateManager Renrano.Interface.IRenranoService.PopupMenuStateManager => service.PopupMenuStateManager;

        IDocumentPopupMenu Renrano.Interface.IRenranoService.DocumentPopupMenu => service.DocumentPopupMenu;

        IDocumentToolTipMenu Renrano.Interface.IRenranoService.DocumentToolTipMenu => service.DocumentToolTipMenu;

        IDocumentIconPopupMenu Renrano.Interface.IRenranoService.DocumentIconPopupMenu => service.DocumentIconPopupMenu;

        IDocumentManager Renrano.Interface.IRenranoService.DocumentManager => service.DocumentManager;

        IShortcutKeyManager Renrano.Interface.IRenranoService.ShortcutKeyManager => service.ShortcutKeyManager;

        IPCBDirectionWindow Renrano.Interface.IRenranoService.PCBDirectionWindow => service.PCBDirectionWindow;

        IMultiLayerWindow Renrano.Interface.IRenranoService.MultiLayerWindow => service.MultiLayerWindow;

        IProjectEden Renrano.Interface.IRenranoService.ProjectEden => service.ProjectEden;

        IAutoBackUpSystem Renrano.Interface.IRenranoService.AutoBackUpSystem => service.AutoBackUpSystem;

        ICommandAttributeManager Renrano.Data.Interface.IRenranoService.CommandAttributeManager => service.CommandAttributeManager;

        Renrano.UserControlLibrary.DockWindow.IWorkspaceManager Renrano.UserControlLibrary.Interface.IRenranoService.WorkspaceManager => service.WorkspaceManager;

        IDocumentService Renrano.UserControlLibrary.Interface.IRenranoService.DocumentService => service.DocumentService;

        #endregion IRenranoService

        #region IRenranoService

        /// <summary>
        /// Both GC members share _GC, so the two interfaces behave the same way for each option.
        /// </summary>
        void Renrano.Interface.UI.IRenranoApplication.GC(string option)
        {
            _GC(option);
        }

        void Renrano.Utility.Interface.IRenranoApplication.GC(string option)
        {
            _GC(option);
        }

        /// <summary>
        /// Chooses the clean-up depth from the option string. One option clears SQLite's in-memory
        /// data, runs the collection and pauses 100 ms. Two other options only run the collection.
        /// Any other value, including null, does nothing.
        /// </summary>
        private void _GC(string option)
        {
            if (option == ResourceStrings.GetResourceString(7528))
            {
                SQLite.MemoryClear();
                GCs.RunGC();
                Thread.Sleep(100);
            }
            else if (option == ResourceStrings.GetResourceString(7505) || option == ResourceStrings.GetResourceString(7852))
            {
                GCs.RunGC();
            }
        }

        #endregion IRenranoService

        #region IRenranoApplication

        /// <summary>
        /// Wraps the type and arguments in Args with this application as the sender, and goes
        /// through the guarded overload below.
        /// </summary>
        void Renrano.Interface.UI.IRenranoApplication.OnNotifyEvent(Types type, params object[] args)
        {
            ((Renrano.Interface.UI.IRenranoApplication)this).OnNotifyEvent(this, new Args(type, args));
        }

        /// <summary>
        /// Exceptions from the type handling or from subscribers are logged and swallowed, so one
        /// failing listener cannot stop the code that raised the event.
        /// </summary>
        void Renrano.Interface.UI.IRenranoApplication.OnNotifyEvent(object sender, Args e)
        {
            try
            {
                _onNotifyEvent(sender, e);
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }

        }

        /// <summary>
        /// Does the application-level work for each event type, then passes the event to the
        /// NotifyEvent subscribers. The first and second Tags entries are read up front;
        /// Skip/FirstOrDefault leaves them null when the array is shorter. For example, Tags {"x"}
        /// gives tags_0_2 "x" and tags_1_2 null. Types without a case only reach the subscribers.
        /// The two command-changed cases return early when the sender is not a command manager or
        /// no core is current, and subscribers are then not called.
        /// </summary>
        private void _onNotifyEvent(object sender, Args e)
        {
            object tags_0_2  = ((object[])e.Tags).Skip(0).FirstOrDefault();
            object tags_1_2  = ((object[])e.Tags).Skip(1).FirstOrDefault();

            switch (e.Type)
            {
            case Types.EnvironmentChanged:
                // Copies the auto-backup folder and file count from config into ApplicationPath.
                // The last branch of setting_changed repeats this after a system setting change.
                ApplicationPath.SetBackupPath(AbstractConfig.AutoBackUpSettingConfig.AutoBackupPath);
                ApplicationPath.SetBackupFileCount(AbstractConfig.AutoBackUpSettingConfig.AutoBackupFileCount);
                break;

            case Types.setting_changing:
                // For one setting type only, the current IPC footprint and library defaults are
                // captured before the change, so setting_changed can tell which of them moved.
                if (tags_0_2.ToStringOrEmpty() == ResourceStrings.GetResourceString(7761))
                {
                    previousDefaultPaths = new string[]{
                        AbstractConfig.DefaultEnvironmentsSettingConfig.DefaultIPCFootPrintPath,
                        AbstractConfig.DefaultEnvironmentsSettingConfig.DefaultLibraryPath,
                    };
                }
                break;

            case Types.setting_changed:
                {
                    var type = tags_0_2.ToStringOrEmpty();

                    // These setting types only need one schematic data core redrawn: the one
                    // passed as the second tag, otherwise the current one. When neither exists,
                    // nothing is refreshed.
                    if (type.EqualsAny(
                            ResourceStrings.GetResourceString(7752),
                            ResourceStrings.GetResourceString(7744),
                            ResourceStrings.GetResourceString(8119),
                            ResourceStrings.GetResourceString(8096),
                            ResourceStrings.GetResourceString(8120),
                            ResourceStrings.GetResourceString(8111),
                            ResourceStrings.GetResourceString(8084)))
                    {
                        var dc = (tags_1_2 as IDataCore) ?? quadceptWindow.CurrentDataCore;
                        if (dc != null)
                            dc.CommandManager.Commands.Refresh.Exucecute();
                    }
                    else if (type == ResourceStrings.GetResourceString(8072))
                    {
                        // A data-symbol layer change resets the shared environment and gives each
                        // data-symbol document of this exact type a fresh environment. The layer
                        // panel is notified next, and only then are those documents refreshed, in
                        // a second pass.
                        DataSymbolEnvironment.Share = DataSymbolEnvironment.GetCurrent();

                        foreach (var i in ((Renrano.Interface.IRenranoService)quadceptWindow).DocumentManager.Documents.OfType<DataSymbolDrawingDocument>())
                        {
                            if (i.DocumentType.ToStringOrEmpty() == type)
                                i.DataSymbolDataCore.DataManager.DataSymbolEnvironment = DataSymbolEnvironment.GetCurrent();
                        }
                        Dialog.SystemSetting.SettingPanel.DataSymbolLayersPanel.OnNotifyLayerEditedEvent();

                        foreach (var i in ((Renrano.Interface.IRenranoService)quadceptWindow).DocumentManager.Documents.OfType<DataSymbolDrawingDocument>())
                        {
                            if (i.DocumentType.ToStringOrEmpty() == type)
                                i.RefreshCommand();
                        }
                    }
                    else if (type == ResourceStrings.GetResourceString(8189))
                    {
                        var dc = (tags_1_2 as IDataCore) ?? quadceptWindow.CurrentDataCore;
                        if (dc != null && dc.ParentProject != null)
                        {
                            // Flags the project's schematic environment identifier as updated and
                            // the project environment as dirty, then refreshes every sheet of that
                            // project.
                            var identifierEnv = (AbstractDataIdentifier)dc.ParentProject.Project.GetOrCreateSettingIdentifier(typeof(SchematicEnvironment).FullName, ResourceStrings.GetResourceString(8183));
                            identifierEnv.IsUpdated = true;
                            dc.ParentProject.Project.SetIsDirtyProjectEnvironmentIdentifier(true);

                            foreach (var v in dc.ParentProject.Sheets)
                            {
                                v.CommandManager.Commands.Refresh.Exucecute();
                            }
                        }
                    }
                    else if (type == ResourceStrings.GetResourceString(8115))
                    {
                        // The PCB data core from the tag, or the current one, is marked dirty
                        // before its refresh.
                        var dataCore = (tags_1_2 as IPCBDataCore) ?? quadceptWindow.CurrentPCBDataCore;
                        if (dataCore != null)
                        {
                            dataCore.IsDirty = true;
                            dataCore.CommandManager.Commands.Refresh.Exucecute();
                        }
                    }
                    else if (type == ResourceStrings.GetResourceString(8094))
                    {
                        // Here the tag is read as a panel data core and used as a PCB data core.
                        // Without such a tag, the current PCB data core is used.
                        IPCBDataCore dataCore = (tags_1_2 as IPanelDataCore) ?? quadceptWindow.CurrentPCBDataCore;
                        if (dataCore != null)
                        {
                            dataCore.IsDirty = true;
                            dataCore.CommandManager.Commands.Refresh.Exucecute();
                        }
                    }
                    else
                    {
                        {
                            // Any other setting type counts as a system setting change. The
                            // environment is rebuilt from the current config state. When a system
                            // environment is already loaded, its elements are replaced and that
                            // same object is kept. It then takes its ID, type and path from the
                            // system header and is saved while holding the lock on the settings
                            // SQLite file, waiting when another holder has it.
                            var env = Renrano.Data.Web.Environment.CreateFrom(string.Empty, AbstractConfig.Current.State);
                            if (env != null)
                            {
                                if (CurrentEnvironmentIOManager.CurrentSystemEnvironment != null)
                                {
                                    CurrentEnvironmentIOManager.CurrentSystemEnvironment.Elements = env.Elements;
                                    env = CurrentEnvironmentIOManager.CurrentSystemEnvironment;
                                }

                                var headerSYSM_ENV = Parts.Header_environments.GetSystemHeader();
                                env.ID   = headerSYSM_ENV.ID;
                                env.Type = headerSYSM_ENV.EnvType.ToStringOrEmpty();
                                env.Path = headerSYSM_ENV.Path;

                                using (ApplicationLock.CreateSection_LockOrWait(ApplicationLock.LockTypes.access_qdb, Parts.SettingIO.GetSQLitePath()))
                                    Parts.SettingIO.Save(env, null, null);
                            }
                        }

                        // Pairs each current default path with the one captured on
                        // setting_changing. Index 0 holds the IPC footprint pair and index 1 the
                        // library pair, each with the new path first and the old one second.
                        var paths = new string[] {
                            AbstractConfig.DefaultEnvironmentsSettingConfig.DefaultIPCFootPrintPath,
                            AbstractConfig.DefaultEnvironmentsSettingConfig.DefaultLibraryPath,
                        }.Zip(previousDefaultPaths as string[]).ToArray();

                        // Only documents whose default path changed are reset. For example, if the
                        // library path moved from A to B, the pair (B, A) differs, so every
                        // Library document receives default environments and a refresh, while IPC
                        // footprint documents keep theirs when that path stayed the same. Other
                        // document types look up index -1 and are passed over when that gives
                        // null.
                        foreach (var v in ((Renrano.Interface.IRenranoService)quadceptWindow).DocumentManager.Documents.OfType<AbstractDrawingDocument>())
                        {
                            var s = paths.At(-1);
                            if (v.DocumentType == EditType.IPCFootPrint) s = paths.At(0);
                            if (v.DocumentType == EditType.Library) s = paths.At(1);
                            if (s != null && s.Type1 != s.Type2)
                            {
                                v.LibraryManager.DataManager.Environments = SchematicEnvironment.GetDefaultSetting(v.DocumentType);
                                ((IDataCoreBase)v.LibraryManager).Refresh();
                            }
                        }
                        // symbol-contents style/color/end
                        var dc = (tags_1_2 as IDataCore) ?? quadceptWindow.CurrentDataCore;
                        // Only these symbol-like edit types are marked dirty and refreshed for the
                        // style and colour change.
                        if (dc != null && dc.EditType.EqualsAny(EditType.Frame, EditType.PortPin, EditType.PowerPin, EditType.Pin, EditType.Symbol, EditType.DeviceBlock))
                        {
                            dc.IsDirty = true;
                            dc.CommandManager.Commands.Refresh.Exucecute();
                        }
                        // after setting:
                        service.PropertyWindow.ReloadSystemSetting();
                        ApplicationPath.SetBackupPath(AbstractConfig.AutoBackUpSettingConfig.AutoBackupPath);
                        ApplicationPath.SetBackupFileCount(AbstractConfig.AutoBackUpSettingConfig.AutoBackupFileCount);
                    }

                    // After the type-specific work, three setting types also trigger a refresh of
                    // every schematic and PCB document, provided an active document exists and its
                    // type text differs from the setting type.
                    if (tags_0_2.ToString().EqualsAny(ResourceStrings.GetResourceString(8189), ResourceStrings.GetResourceString(8115), ResourceStrings.GetResourceString(7761))
                        && ((Renrano.Interface.IRenranoService)quadceptWindow).DocumentManager.ActiveDocument != null
                        && ((Renrano.Interface.IRenranoService)quadceptWindow).DocumentManager.ActiveDocument.DocumentType.ToString() != tags_0_2.ToString())
                    {
                        foreach (var doc in ((Renrano.Interface.IRenranoService)quadceptWindow).DocumentManager.Documents)
                        {
                            if (doc is ISchDrawingDocument)
                                (doc as ISchDrawingDocument).CommandManager.Commands.Refresh.Exucecute();
                            if (doc is IPCBDrawingDocument)
                                (doc as IPCBDrawingDocument).CommandManager.Commands.Refresh.Exucecute();
                        }
                    }

                    // A running schematic command is cancelled unless it is in one of the two
                    // selection states, and a PCB command other than Select is switched to Select.
                    // Either way, the editors are back in selection after any setting change.
                    var current = (tags_1_2 as IDataCore) ?? quadceptWindow.CurrentDataCore;
                    if (current != null && current.ParentProject != null
                        && current.CommandManager.CurrentType != DetailCmdExecuteType.SELECTED
                        && current.CommandManager.CurrentType != DetailCmdExecuteType.NONE_SELECTED)
                    {
                        current.CommandManager.Commands.Cancel.Exucecute();
                    }

                    var current_pcb = (tags_1_2 as IPCBDataCore) ?? quadceptWindow.CurrentPCBDataCore;
                    if (current_pcb != null && current_pcb.CommandManager.CurrentType != PCBDetailCmdExecuteType.SELECT)
                    {
                        current_pcb.CommandManager.Commands.Select.Exucecute();
                    }
                }
                break;

            case Types.pcbdirection_changed:
                {
                    // tags_0_2 is the PCBDirection that changed and tags_1_2 is an optional
                    // PCBDirectionNet. The object casts make each match a reference comparison, so
                    // only projects and PCBs holding that very instance are touched, not an equal
                    // copy. In a matching project, sheets with an object on the net are marked
                    // dirty, the environment identifier is flagged as updated, and every sheet is
                    // refreshed.
                    foreach (var project in service.ProjectEden.Projects)
                    {
                        if ((object)project.ProjectEnvironment.PCBDirection == tags_0_2)
                        {
                            var net = tags_1_2 as PCBDirectionNet;
                            if (net != null)
                            {
                                foreach (var v in project.Sheets)
                                {
                                    // A sheet counts as affected as soon as one of its objects
                                    // carries the net's name.
                                    if (v.DataManager.Objects.GetObjectsFromNetName(net.NetName).FirstOrDefault() != null)
                                    {
                                        v.IsDirty = true;
                                    }
                                }
                            }

                            var identifierEnv = (AbstractDataIdentifier)project.Project.GetOrCreateSettingIdentifier(typeof(SchematicEnvironment).FullName, ResourceStrings.GetResourceString(8183));
                            identifierEnv.IsUpdated = true;
                            project.Project.SetIsDirtyProjectEnvironmentIdentifier(true);

                            foreach (var v in project.Sheets)
                            {
                                v.CommandManager.Commands.Refresh.Exucecute();
                            }
                        }

                        // Runs for every project, matched or not, so a PCB that holds the
                        // direction is refreshed even when its project's own direction is a
                        // different instance.
                        foreach (var dataCore in project.PCBs().OfType<IPCBDataCore>())
                        {
                            if ((object)dataCore.Environment.PCBDirection == tags_0_2)
                            {
                                dataCore.IsDirty = true;

                                dataCore.CommandManager.Commands.Refresh.Exucecute();
                            }
                        }
                    }

                    // The direction window is refreshed unless it raised the event itself.
                    if (service.PCBDirectionWindow != sender)
                        service.PCBDirectionWindow.Refresh();
                }
                break;

            case Types.sch_detail_cmd_changed:
                {
                    // Only the command manager of the current data core updates the command
                    // attribute state; command changes in background documents are ignored.
                    SchematicCommandManager commandManager = sender as SchematicCommandManager;
                    if (commandManager == null) return;
                    if (quadceptWindow.CurrentDataCore == null) return;
                    if (commandManager == quadceptWindow.CurrentDataCore.CommandManager)
                    {
                        service.CommandAttributeManager.DetailCmdExecuteTypeChanged(commandManager.CurrentType);
                    }
                }
                break;

            case Types.pcb_detail_cmd_changed:
                {
                    // Same rule as the schematic case, applied to the current PCB data core.
                    PCBCommandManager commandManager = sender as PCBCommandManager;
                    if (commandManager == null) return;
                    if (quadceptWindow.CurrentPCBDataCore == null) return;
                    if (commandManager == quadceptWindow.CurrentPCBDataCore.CommandManager)
                    {
                        service.CommandAttributeManager.DetailCmdExecuteTypeChanged(commandManager.CurrentType);
                    }
                }
                break;

            // Hands the whole Tags array to the status bar.
            case Types.myarea_notify_evt:
                ((Renrano.Interface.IRenranoService)quadceptWindow).StatusBar.MyAreaStatusChanged((object[])e.Tags);
                break;

            case Types.PartsChanged:
            case Types.LayoutChanged:
                service.AutoBackUpSystem.DoDirtyIfAutoBackupOpened(tags_0_2); // 0 for project-sender-object
                break;

            // A resume arrives here from MainWindow_PowerModeChanged.
            case Types.power_resume:
                LicenceStateManager.Instance.MarkResumed();
                break;
            }

            notifyEvent?.Invoke(sender, e);
        }

        /// <summary>
        /// Assigning this property replaces the whole handler chain held in notifyEvent.
        /// </summary>
        Handler Renrano.Interface.UI.IRenranoApplication.NotifyEvent
        {
            get { return notifyEvent; }
            set { notifyEvent = value; }
        }
        /// <summary>
        /// When a Library raises a property change with one particular name, every project linking
        /// the sending library is searched, and each symbol placed from it on any sheet has its
        /// cache cleared. Links are matched by reference against the message Sender, while the
        /// Target only has to be some Library.
        /// </summary>
        private void _messenger_listerner(AfterPropertyChangedMessage msg)
        {
            var library = ((MessageBase)msg).Target as Renrano.Data.Library;
            if(library != null && msg.Name == ResourceStrings.GetResourceString(8175)) {
                foreach(var f in quadceptWindow.Projects.Values) {
                    foreach (var e in f.ProjectHasLibraries) {
                        if (e.Library == ((MessageBase)msg).Sender) {
                            foreach(var sym in f.GetSymbolsFromAllSheets(e.Library.InstanceID).Type2s<IDataCoreInfo, Symbol>()) {
                                ((AbstractData)sym)?.ClearCache();
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// For one message content, reloads the custom snap settings of the current document. A
        /// schematic core reloads through its document config and a PCB core through its library
        /// config. A null anywhere along either chain skips that reload.
        /// </summary>
        private void _messenger_listerner(PCBLayerControlViewModelMessage msg)
        {
            if (msg.Content == ResourceStrings.GetResourceString(8163))
            {
                var documentCore = quadceptWindow.CurrentIDataCoreBase;
                (documentCore as IDataCore)?.DocConfig?.CustomSnap?.Reload();
                (documentCore as IPCBDataCore)?.LibConfig?.CustomSnap?.Reload();
            }
        }
        /// <summary>
        /// Sets Parts to the IO of the project behind the document becoming active. The PCB check
        /// runs last, so it wins if a document is of both kinds. A document of neither kind, or one
        /// without a project, leaves io null, and Parts then gets null.
        /// </summary>
        private void _messenger_listerner(ActiveDocumentChangingMessage msg)
        {
            IPartsIO io = null;

            var sch = msg.NewDocument as ISchematicDocument;
            if (sch != null)
            {
                var ldc = sch.LibraryManager;
                if (ldc != null && ldc.ParentProject != null)
                    io = ldc.ParentProject.IO;
            }

            var pcb = msg.NewDocument as IPCBDrawingDocument;
            if (pcb != null)
            {
                var pcb_lib = pcb.LibraryManager;
                if (pcb_lib != null && pcb_lib.ParentProject != null)
                    io = pcb_lib.ParentProject.IO;
            }

            Parts.SetCurrentProjectIO(io);
        }
        /// <summary>
        /// Answers string-keyed requests by filling or reading the message content; a null or
        /// unknown Target does nothing. The first two groups collect attribute names for one
        /// project, one PCB, or both. Project names come from its libraries, the symbols on its
        /// sheets and its BOM setting; PCB names come from footprints and the PCB's BOM setting.
        /// Names flagged as unused are removed, and both sets are merged and appended in sorted
        /// order. A wrong message shape throws ArgumentException to the sender.
        /// </summary>
        private void _messenger_listerner(MessageBase msg)
        {
            var what = msg.Target.ToStringOrNull();
            if (what == null) return;

            if (what.EqualsAny(ResourceStrings.GetResourceString(8144), ResourceStrings.GetResourceString(7989), ResourceStrings.GetResourceString(7944)))
            {
                var dia = msg as GenericMessageWithArgs<ICollection<string>>;
                if (dia == null || dia.Content == null) throw new ArgumentException();

                var project_path = dia.Arguments["ProjectPath"].ToStringOrEmpty();
                var ld           = quadceptWindow.CurrentIDataCoreBase;
                var ld_sch       = ld as IDataCore;
                var ld_pcb       = ld as IPCBDataCore;
                // atts gathers schematic-side names and att_fixeds gathers PCB-side names. Each
                // set is filtered against its own rule before they are merged, and the HashSets
                // drop duplicates, so a name found in both a library and a symbol appears once.
                var atts         = new HashSet<string>();
                var att_fixeds   = new HashSet<string>();

                IProjectManager pcd = null;

                if (!string.IsNullOrEmpty(project_path))
                {
                    // The path is first looked up as a project, and failing that the active
                    // document's project is searched. An exact project-path match selects the
                    // whole project; otherwise, a PCB of that project whose document path equals
                    // the argument is chosen. ld_pcb is cleared beforehand, so the active PCB
                    // counts only when it is the one matched.
                    var found = quadceptWindow.FindProject(project_path);
                    if (found == null) found = quadceptWindow.FindProject(ld.ProjectPath);
                    ld_pcb = null;
                    if (found != null)
                    {
                        if (found.ProjectPath == project_path) pcd = found;
                        else
                        {
                            foreach (var v in found.PCBs())
                                if (v.DocumentPath == project_path)
                                {
                                    ld_pcb = v as IPCBDataCore;
                                    break;
                                }
                        }
                    }
                    // When nothing matched and the active document is a schematic, that
                    // schematic's project is used as the fallback.
                    if (pcd == null && ld_pcb == null && ld_sch != null) pcd = ld_sch.ParentProject;
                }
                else
                {
                    // Without a path, the active schematic's project is used. An active PCB stays
                    // in ld_pcb and adds its footprint names.
                    if (ld_sch != null) pcd = ld_sch.ParentProject;
                }

                if (pcd != null)
                {
                    // Library
                    foreach (var c in pcd.Libraries)
                        foreach (var f in c.GetAttributesFromQID(null))
                            atts.Add(f.Name);

                    // Sym. Attributes.
                    foreach (var f in pcd.GetSymbolsFromAllSheets().Type2s<IDataCoreInfo, Symbol>())
                        foreach (var e in f.GetAttributesFromQID(null))
                            atts.Add(e.Attribute);

                    // Fixed-Attributes
                    if (!msg.Target.ToString().Contains(ResourceStrings.GetResourceString(105)))
                    {
                        // BOM attribute names are added unless the Target contains a certain
                        // marker string.
                        var pce = pcd.ProjectEnvironment.EditableBomSetting;
                        if(pce != null) foreach(var e in pce.Attributes) atts.Add(e.AttributeName);
                    }
                    // - this required for attribute view
                    if (msg.Target.ToString().Contains(ResourceStrings.GetResourceString(85))) {
                        // When the Target contains another marker string, attribute-view names
                        // from libraries and placed symbols are listed as well.
                        foreach (var c in pcd.Libraries) foreach(var e in c.GetSymbolAttributeViewNames()) atts.Add(e);
                        foreach (var f in pcd.GetSymbolsFromAllSheets().Type2s<IDataCoreInfo, Symbol>()) foreach(var e in f.GetSymbolAttributeViewNames()) atts.Add(e);
                    }
                }

                // PCB-side names come from every footprint in the chosen PCB, plus BOM and
                // attribute-view names under the same two Target markers as the project side.
                if (ld_pcb != null)
                {
                    // Foot print att
                    foreach (var f in ld_pcb.DataManager.Objects.FootPrints.OfType<FootPrint>())
                        foreach (var e in f.GetAttributesFromQID(null))
                            att_fixeds.Add(e.Name);

                    // Fixed-Attributes
                    if (!msg.Target.ToString().Contains(ResourceStrings.GetResourceString(105)))
                    {
                        var pce = ld_pcb.Environment.EditableBomSetting;
                        if (pce != null) foreach (var e in pce.Attributes) att_fixeds.Add(e.AttributeName);
                    }

                    // - this required for attribute view
                    if (msg.Target.ToString().Contains(ResourceStrings.GetResourceString(85))) {
                        foreach(var foot in ld_pcb.DataManager.Objects.FootPrints.OfType<FootPrint>())
                            foreach(var e in foot.GetSymbolAttributeViewNames()) att_fixeds.Add(e);
                    }
                }

                // Filter: used in sch
                atts.RemoveWhere(o =>
                {
                    // A name with no definition entry is kept; only a name explicitly flagged as
                    // unused in schematics is removed. The PCB set follows the same pattern
                    // against a different dictionary and the PCB flag.
                    var dd = DefinitionedAttribute.DictionaryIncludingNotUsedAttributes.At(o);
                    return dd == null ? false : dd.IsNotUsedInSch == true;
                });
                att_fixeds.RemoveWhere(o =>
                {
                        var dd = DefinitionedAttribute.Dictionary.At(o);
                        return dd == null ? false : dd.IsNotUsedInPCB == true;
                });

                // merged
                atts.AddRange(att_fixeds);


                // Sorted with the default string comparer and appended, so entries already in
                // Content remain in front.
                foreach(var f in atts.OrderBy(o => o))
                    dia.Content.Add(f);
            }
            else if (what.EqualsAny(ResourceStrings.GetResourceString(8025), ResourceStrings.GetResourceString(182), ResourceStrings.GetResourceString(129)))
            {
                // Builds the same lists as the group above, but takes its scope from the sender
                // instead of a path argument.
                var dia = msg as GenericMessage<ICollection<string>>;
                if (dia == null || dia.Content == null) throw new ArgumentException();

                var ld     = quadceptWindow.CurrentIDataCoreBase;
                var ld_sch = ld as IDataCore;
                var ld_pcb = ld as IPCBDataCore;
                var atts           = new HashSet<string>();
                var att_fixeds     = new HashSet<string>();

                IProjectManager pcd = null;

                if (msg.Sender is EditableBomSetting)
                {
                    // When the sender is an EditableBomSetting, the active document's project is
                    // searched for the project or PCB that owns that exact setting object. ld_pcb
                    // is cleared first, so only the owning PCB adds footprint names.
                    var found = quadceptWindow.FindProject(ld.ProjectPath);
                    ld_pcb = null;
                    if (found.ProjectEnvironment.EditableBomSetting == msg.Sender)
                        pcd = found;
                    else
                    {
                        foreach (var v in found.PCBs())
                        {
                            if (v.Environment.EditableBomSetting == msg.Sender)
                            {
                                ld_pcb = v as IPCBDataCore;
                                break;
                            }
                        }
                    }
                    if (pcd == null && ld_pcb == null && ld_sch != null) pcd = ld_sch.ParentProject;
                }
                else
                {
                    if (ld_sch != null) pcd = ld_sch.ParentProject;
                }

                if (pcd != null)
                {
                    // Library
                    foreach (var c in pcd.Libraries)
                        foreach (var f in c.GetAttributesFromQID(null))
                            atts.Add(f.Name);

                    // Sym. Attributes.
                    foreach (var f in pcd.GetSymbolsFromAllSheets().Type2s<IDataCoreInfo, Symbol>())
                        foreach (var e in f.GetAttributesFromQID(null))
                            atts.Add(e.Attribute);

                    // Fixed-Attributes
                    if (!msg.Target.ToString().Contains(ResourceStrings.GetResourceString(105)))
                    {
                        var pce = pcd.ProjectEnvironment.EditableBomSetting;
                        if (pce != null) foreach (var e in pce.Attributes) atts.Add(e.AttributeName);
                    }

                    // - this required for attribute view
                    if (msg.Target.ToString().Contains(ResourceStrings.GetResourceString(85))) {
                        foreach (var c in pcd.Libraries) foreach(var e in c.GetSymbolAttributeViewNames()) atts.Add(e);
                        foreach (var f in pcd.GetSymbolsFromAllSheets().Type2s<IDataCoreInfo, Symbol>()) foreach(var e in f.GetSymbolAttributeViewNames()) atts.Add(e);
                    }
                }

                if (ld_pcb != null)
                {
                    // Foot print att
                    foreach (var f in ld_pcb.DataManager.Objects.FootPrints.OfType<FootPrint>())
                        foreach (var e in f.GetAttributesFromQID(null))
                            att_fixeds.Add(e.Name);

                    // Fixed-Attributes
                    if (!msg.Target.ToString().Contains(ResourceStrings.GetResourceString(105)))
                    {
                        var pce = ld_pcb.Environment.EditableBomSetting;
                        if (pce != null) foreach (var e in pce.Attributes) att_fixeds.Add(e.AttributeName);
                    }

                    // - this required for attribute view
                    if (msg.Target.ToString().Contains(ResourceStrings.GetResourceString(85))) {
                        foreach(var foot in ld_pcb.DataManager.Objects.FootPrints.OfType<FootPrint>())
                            foreach(var e in foot.GetSymbolAttributeViewNames()) att_fixeds.Add(e);
                    }
                }

                // Filter: used in sch
                atts       .RemoveWhere(o => DefinitionedAttribute.DictionaryIncludingNotUsedAttributes.At(o)?.IsNotUsedInSch == true);
                att_fixeds .RemoveWhere(o => DefinitionedAttribute.Dictionary.At(o)?.IsNotUsedInPCB == true);

                // merged
                atts.AddRange(att_fixeds);


                foreach (var v in atts.OrderBy(o => o))
                    dia.Content.Add(v);
            }
            else if (what.EqualsAny(ResourceStrings.GetResourceString(202), ResourceStrings.GetResourceString(59)))
            {
                // update digi-key authentication
                var __msg = msg as GenericMessage<_digikey_auth>;
                if (__msg == null || __msg.Content == null) throw new ArgumentException();

                // The GET API is the default, and the PUT API is used only for the second target.
                // A null or non-OK reply throws, and the bare rethrow below passes that exception
                // on to the sender.
                var t = Rest.PartsResAPIs.auth_digikey_get;
                if (what == ResourceStrings.GetResourceString(202)) t = Rest.PartsResAPIs.auth_digikey_get;
                else if (what == ResourceStrings.GetResourceString(59)) t = Rest.PartsResAPIs.auth_digikey_put;

                try
                {
                    var r   = Rest.ApiCall(t);
                    if (r == null || !r.IsStatusOk()) throw new Exception();

                    // Only the first auth record is copied into the message content. An empty list
                    // leaves the content exactly as it came in.
                    var f = r.Contents.Auth.FirstOrDefault();
                    if (f != null)
                    {
                        __msg.Content.Key          = f.Key;
                        __msg.Content.AccessToken  = f.AccessToken;
                        __msg.Content.Expired      = f.Expired;
                        __msg.Content.Expires      = f.Expires;
                        __msg.Content.ExpiresIn    = f.ExpiresIn;
                        __msg.Content.ExpiresAt    = f.ExpiresAt;
                    }

                }
                catch { throw; }
            }
            else if (what == ResourceStrings.GetResourceString(36))
            {
                // update digi-key authentication  / legecy
                var __msg = msg as GenericMessage<_digikey_auth>;
                if (__msg == null || __msg.Content == null) throw new ArgumentException();

                try
                {
                    // The legacy request stores the raw response text as the key. Failures are
                    // logged and leave the key unchanged.
                    using (var r = Rest.ApiCall(Rest.APIs.auth_digikey_key))
                    {
                        if (r == null || !r.IsStatusOk()) throw new Exception();

                        __msg.Content.Key = r.ResponseString;
                    }
                }
                catch(Exception ex) { Logger.Default.Out(ResourceStrings.GetResourceString(75), ex.ToString()); }
            }
            else if (what.EqualsAny(ResourceStrings.GetResourceString(21), ResourceStrings.GetResourceString(0)))
            {
                // Shows the layer combo box of an active PCB design-rule panel for the first
                // target and hides it for the second. Other panel kinds are left alone.
                var panel = (((Renrano.Interface.IRenranoService)quadceptWindow).DesignRuleBar as DesignRuleBar.DesignRuleBar).GetActivePanel();
                if (panel is PCBDesignRulePanel)
                    (panel as PCBDesignRulePanel).UpdateLayerComboBoxVisibility(what != ResourceStrings.GetResourceString(0));
            }
        }
        #endregion

        /// <summary>
        /// Routes through the myarea_notify_evt case, which passes the arguments on to the status
        /// bar.
        /// </summary>
        void Renrano.Utility.Interface.IRenranoApplication.OnMyAreaNotifyEvent(params object[] args)
        {
            ((Renrano.Interface.UI.IRenranoApplication)this).OnNotifyEvent(Types.myarea_notify_evt, args);
        }

        Renrano.Utility.Interface.ICache Renrano.Utility.Interface.IRenranoApplication.LoadCache(string key)
        {
            return Cache.SafeLoad(key);
        }

        /// <summary>
        /// Finds the project manager whose Project is the very object passed in, compared by
        /// reference. It returns null for a null needle, before the main window exists, or when no
        /// project matches.
        /// </summary>
        IProjectManagerData Renrano.Data.Interface.IRenranoApplication.FindProjectManager(object needle)
        {
            if (needle == null) return null;
            if (quadceptWindow == null) return null;

                foreach (var v in quadceptWindow.Projects.Values) if (v.Project == needle) return v;

            return null;
        }

        /// <summary>
        /// Returns true only when the file exists and the maintenance report upload answers with an
        /// OK status. Exceptions are logged and give false.
        /// </summary>
        bool Renrano.Utility.Interface.IRenranoApplication.UploadApplicationLog(FileInfo info)
        {
            try
            {
                if (info.Exists && Rest.ApiCall(Rest.APIs.maintenance_report, info).IsStatusOk()) return true;
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// Parses a link once, in its constructor, and keeps the outcome for GetValue. The current
        /// format is tried first, and only an Unrelated result falls back to the older format, so a
        /// match or a workspace mismatch from the current format stands. A match carries the
        /// integer ID from the fourth path segment, boxed as an object.
        /// </summary>
        private class CcmUriParser
        {
            private ParseResultType result;
            private object value;

            public CcmUriParser(string uri)
            {
                _process(uri);
            }

            public (ParseResultType, object) GetValue()
            {
                return (result, value);
            }

            private void _process(string uri)
            {
                var (type, parsed) = _parse(uri);
                if (type == ParseResultType.Unrelated)
                {
                    var (old_type, old_parsed) = _parse_old_v1_7(uri);
                    result = old_type;
                    value  = old_parsed;
                    return;
                }
                result = type;
                value  = parsed;
            }

            /// <summary>
            /// A marker string is prefixed when absent, so a bare link still parses as an absolute
            /// URI; an unparsable link is Unrelated. The path is rebuilt from the second and third
            /// segments. Only for one path prefix is the first segment required to start with the
            /// current workspace ID plus a separator. The ID must parse as an int from the fourth
            /// segment.
            /// </summary>
            private (ParseResultType, object) _parse_old_v1_7(string uri)
            {
                if (!uri.Contains(ResourceStrings.GetResourceString(1310)))
                    uri = ResourceStrings.GetResourceString(1304) + uri;

                if (!Uri.TryCreate(uri, UriKind.Absolute, out var parsed))
                    return (ParseResultType.Unrelated, null);

                int id = 0;
                string path = ResourceStrings.GetResourceString(1296) + parsed.Segments.At(1) + parsed.Segments.At(2);
                if (path.StartsWith(ResourceStrings.GetResourceString(1298)))
                {
                    string workspace = parsed.Segments.At(0);
                    string current   = Renrano.Soap.CCM.Helper.Workspace.GetCurrentWorkspaceID();
                    // A missing first segment becomes empty text, so StartsWith can be called on
                    // it instead of failing on null.
                    if (workspace == null) workspace = "";
                    if (!workspace.StartsWith(current + ResourceStrings.GetResourceString(1288)))
                        return (ParseResultType.WorkspaceMismatch, null);
                }

                if (path == ResourceStrings.GetResourceString(1290) && int.TryParse(parsed.Segments.At(3), out id))
                    return (ParseResultType.Matched, id);

                return (ParseResultType.Unrelated, null);
            }

            /// <summary>
            /// Checks in order that the first segment is the API host with a resource string
            /// removed, that the second segment is the current workspace, and that the third
            /// segment names the expected path. A link for another host is Unrelated and so still
            /// gets the old-format parse, while the right host with another workspace is
            /// WorkspaceMismatch. For example, the right host and workspace, a matching path and a
            /// fourth segment of 42 give (Matched, 42).
            /// </summary>
            private (ParseResultType, object) _parse(string uri)
            {
                if (!uri.Contains(ResourceStrings.GetResourceString(1394)))
                    uri = ResourceStrings.GetResourceString(1388) + uri;

                if (!Uri.TryCreate(uri, UriKind.Absolute, out var parsed))
                    return (ParseResultType.Unrelated, null);

                int id = 0;
                string path      = ResourceStrings.GetResourceString(1380) + parsed.Segments.At(2);
                string host      = Renrano.Soap.CCM.Helper.API_HOST.Replace(ResourceStrings.GetResourceString(1382), "");
                string workspace = Renrano.Soap.CCM.Helper.Workspace.GetCurrentWorkspaceID();

                if (!parsed.Segments.At(0).Equals(host + ResourceStrings.GetResourceString(1380)))
                    return (ParseResultType.Unrelated, null);

                if (!parsed.Segments.At(1).Equals(workspace + ResourceStrings.GetResourceString(1380)))
                    return (ParseResultType.WorkspaceMismatch, null);

                if (path == ResourceStrings.GetResourceString(1375) && int.TryParse(parsed.Segments.At(3), out id))
                    return (ParseResultType.Matched, id);

                return (ParseResultType.Unrelated, null);
            }

            public enum ParseResultType : int
            {
                Matched = 0,
                WorkspaceMismatch = 1,
                Unrelated = 2,
            }
        }

        /// <summary>
        /// Thrown from ProcessableAfterLogin after Shutdown has been called. InitializeShell gives
        /// exit code -502 when sign-in reports this exception type.
        /// </summary>
        internal class ApplicationShutdownException : Exception
        {
            public ApplicationShutdownException()
            {
            }
        }
    }
}
