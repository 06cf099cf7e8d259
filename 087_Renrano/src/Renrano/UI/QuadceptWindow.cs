/*
 * Builds and runs the main application shell as one part of the partial RenranoWindow class. The
 * constructor creates a docking system and fills the shared RenranoService with managers, panels,
 * bars and the command manager. It then lays these into the workspace and hooks the main window's
 * input and lifecycle events. ApplicationStarted runs after construction: it shows the window,
 * creates the icon popup and queues applicationStarted_nextIdle for startup tasks such as backup
 * recovery, licence and update checks. Closing the main window leads to ExitApplication, which
 * shuts the application down. Most public and explicit interface members only forward to the
 * RenranoService instance or to the active document, so that service is the state every part
 * shares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Renrano.Command.Project;
using Renrano.Data.CommandMenu;
using Renrano.Data.IO;
using static Renrano.Data.IO.Parts;
using Renrano.Data.Web;
using static Renrano.Data.Web.Rest;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Factory;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Window;
using Renrano.UI.Document.PopupMenu;
using Renrano.UI.Factory;
using Renrano.UI.Manager;
using Renrano.UI.Ribbon;
using Renrano.UI.Window;
using Renrano.UI.RuleCheck;
using Renrano.UserControlLibrary.DockWindow;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility;
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.UI.Document;
using Renrano.UI.DesignRuleBar;
using System.Windows.Input;
using Renrano.UI.Spread;
using Application = System.Windows.Application;
using Renrano.Command.MainFrame;
using Renrano.UI.Dialog;
using Renrano.UI.StatusBar;
using Renrano.Command.PCB;
using Renrano.UserControlLibrary;
using Renrano.Data.Extension;
using Header = Renrano.Data.IO.Parts.Header;
using MessageDialog = Renrano.Utility.Dialog.MessageDialog;
using RenranoModule = Renrano.Interface.RenranoModule;

namespace Renrano.UI
{    
    public partial class RenranoWindow : IRenranoWindow, ICommandDriven, IRenranoService, Renrano.Data.Interface.IRenranoService, IDisposable
    {
        /// <summary>
        /// Public title bar created in Initialize and handed to the workspace in RegisterPalette.
        /// </summary>
        public Renrano.UI.TitleBar.TitleBar _titlebar;
        PopupMenuControl popup = null;

        /// <summary>
        /// Created and initialized in Initialize, before the workspace exists, and exposed as
        /// IDesignRuleBar through the DesignRuleBar property.
        /// </summary>
        private UI.DesignRuleBar.DesignRuleBar designRuleBar;
        private Renrano.UI.Ribbon.Ribbon ribbon;
        private CommandWindow commandWindow;
        private PropertyPaletteWindow propertyPaletteWindow;
        private SystemEnvironment systemEnvironment;
        private MultiItemWindow multiItemWindow;
        private MultiLayerWindow multiLayerWindow;
        private PopupWindow popupWindow;
        /// <summary>
        /// Created last in the constructor with this window and exposed read-only through
        /// LimitObserver.
        /// </summary>
        private LimitObserver limitOberver;
        /// <summary>
        /// Shared service container passed to the constructor. The window fills in its managers and
        /// panels, and almost every property reads back from it, so it has to be non-null.
        /// </summary>
        private RenranoService service;
        /// <summary>
        /// Value of ReleasableTraceTime.MilliTime captured when the main window is deactivated, for
        /// MainWindow_Activated to subtract. It starts at 0.
        /// </summary>
        private double forgivenMilliTime;
        /// <summary>
        /// Created lazily by the DisableFocusPanningState getter.
        /// </summary>
        private StateCondition<bool> disableFocusPanningState = null;
        /// <summary>
        /// Backing field for the public ToolBarManager property. It is separate from
        /// toolbarManager, which RegisterPalette creates.
        /// </summary>
        private ToolBarManager toolbarManager_;
        /// <summary>
        /// Created in RegisterPalette by RenranoToolBarManager.Create and also exposed through a
        /// public property. SetDefaultWorkspace refreshes it and reads its keys and toolbar states.
        /// </summary>
        private RenranoToolBarManager toolbarManager;
        /// <summary>
        /// Set once in Initialize through the private CommandManager setter. Commands, Send and the
        /// startup update check all go through it.
        /// </summary>
        private MainFrameCommandManager commandManager;

        /// <summary>
        /// The order of steps matters. The docking system has to supply WorkspaceManager and
        /// DocumentService before Initialize, because the document manager is built on
        /// DocumentService. RegisterPalette needs the panels that Initialize creates, and window
        /// events are hooked only after everything they touch exists.
        /// </summary>
        public RenranoWindow(RenranoService service)
        {
            this.service = service;

            Logger.Default.TraceFunctionEntry();

            // Routes WPF data-binding trace output to the console, filtered to errors only.
            System.Diagnostics.PresentationTraceSources.DataBindingSource.Listeners.Add(new System.Diagnostics.ConsoleTraceListener());
            System.Diagnostics.PresentationTraceSources.DataBindingSource.Switch.Level =
                System.Diagnostics.SourceLevels.Error;// THIS IS YOUR DEBUG LEVEL MODUS
            Application.Current.DoEvents();

            Logger.Default.Out(ResourceStrings.GetResourceString(1796));
            // The DockingSystem is not kept in a field; only the two services copied into the
            // shared service remain.
            DockingSystem dockingSystem = new DockingSystem();
            this.service.WorkspaceManager = dockingSystem.WorkspaceManager;
            this.service.DocumentService = dockingSystem.DocumentService;

            Logger.Default.Out(ResourceStrings.GetResourceString(1910));

            Initialize();

            RegisterPalette();

            RenranoPreLoad.Load();
            Application.Current.DoEvents();

            // Closed runs the shutdown path, and Activated and Deactivated together track inactive
            // time. PreviewKeyDown is attached here, after Initialize has already attached
            // MainWindow_KeyDown to the same event.
            MainWindow.Closed += MainWindow_Closed;
            MainWindow.PreviewMouseUp += MainWindow_PreviewMouseUp;

            MainWindow.Activated += MainWindow_Activated;
            MainWindow.Deactivated += MainWindow_Deactivated;

            MainWindow.PreviewKeyDown += MainWindow_PreviewKeyDown;
            limitOberver = new LimitObserver(this);
            Logger.Default.TraceFunctionExit();
        }

        /// <summary>
        /// Runs on every key press that reaches the main window. Escape closes the document icon
        /// popup when it is open, without marking the event handled, so the key still travels on.
        /// For any key, when a document is active and the main window is an ApplicationWindow,
        /// formsHandle is set to that document's Handle, so it holds the handle of the document
        /// that was active at the last key press.
        /// </summary>
        private void MainWindow_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            var popupMenu = DocumentIconPopupMenu;
            var activeDocument = DocumentManager.ActiveDocument;
            switch (e.Key)
            {
                case Key.Escape:
                    if (popupMenu != null && popupMenu.IsOpen)
                    {
                        popupMenu.HidePopup();
                    }
                    break;
            }
            if (activeDocument != null)
            {
                if (MainWindow is ApplicationWindow app)
                {
                    app.formsHandle = activeDocument.Handle;
                }
            }
        }

        private void MainWindow_Deactivated(object sender, EventArgs e)
        {
            forgivenMilliTime = ReleasableTraceTime.MilliTime;
        }

        /// <summary>
        /// Adds the time since the last deactivation to TraceTime.DeactivatedTotalTime. Example:
        /// deactivated at MilliTime 10000 and activated at 12500 adds 2500. Before any deactivation
        /// forgivenMilliTime is still 0, so that activation adds the whole current MilliTime.
        /// </summary>
        private void MainWindow_Activated(object sender, EventArgs e)
        {
            TraceTime.DeactivatedTotalTime += ReleasableTraceTime.MilliTime - forgivenMilliTime;
        }

        /// <summary>
        /// Fires on every mouse-button release in the window. The case matches whenever the middle
        /// button is in the released state, which is also true after a left or right click. Each
        /// current data core that is non-null runs its MiddleMouseUp command. The schematic and PCB
        /// cores depend on the type of the active drawing document, and the solid core on the type
        /// of the active document.
        /// </summary>
        private void MainWindow_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            switch (e.MiddleButton)
            {
                case MouseButtonState.Released:
                    CurrentDataCore?.CommandManager.Commands.MiddleMouseUp.Exucecute();
                    CurrentPCBDataCore?.CommandManager.Commands.MiddleMouseUp.Exucecute();
                    CurrentSolidDataCore?.CommandManager.Commands.MiddleMouseUp.Exucecute();
                    break;
            }
        }

        /// <summary>
        /// Alt combinations and F10 arrive as Key.System with the real key in SystemKey, so the key
        /// is unwrapped before it is forwarded. Keys reach popupWindow only while
        /// DocumentIconPopupMenu is open; after ApplicationStarted both refer to the same object.
        /// </summary>
        private void MainWindow_PreviewKeyUp(object sender, KeyEventArgs e)
        {
            Key key = e.Key == Key.System ? e.SystemKey : e.Key;

            if (DocumentIconPopupMenu.IsOpen)
            {
                popupWindow.RaiseKeyUp(key);
            }
        }

        /// <summary>
        /// Same unwrapping as MainWindow_PreviewKeyUp. Initialize attaches this handler to
        /// PreviewKeyDown, so the tunnelling pass gives the popup each key-down before the focused
        /// element gets it.
        /// </summary>
        private void MainWindow_KeyDown(object sender, KeyEventArgs e)
        {
            Key key = e.Key == Key.System ? e.SystemKey : e.Key;

            if (DocumentIconPopupMenu.IsOpen)
            {
                popupWindow.RaiseKeyDown(key);
            }
        }

        /// <summary>
        /// Takes the mouse position relative to the main window and writes that window-relative
        /// point to the console. It then converts the point with PointToScreen, whose result is in
        /// device pixels, so on scaled displays it differs from WPF units.
        /// </summary>
        public System.Windows.Point GetScreenMousePoint()
        {
            System.Windows.Window window = Application.Current.MainWindow;
            System.Windows.Point p = Mouse.GetPosition(window);
            Console.WriteLine(p);
            return window.PointToScreen(p);
        }

        /// <summary>
        /// Exits the open panels window and the multi-item window first. Only then does
        /// ExitApplication dispose this window and shut the application down.
        /// </summary>
        private void MainWindow_Closed(object sender, EventArgs e)
        {
            var next = service;
            if (next != null)
            {
                if (service.OpenPanelsWindow != null)
                {
                    (service.OpenPanelsWindow as OpenPanelsWindow).ExitWindow();
                }
            }
            multiItemWindow?.ExitWindow();
            ExitApplication();
        }

        /// <summary>
        /// Marks arrange and render as dirty, then calls UpdateLayout, which runs the layout pass
        /// at once instead of waiting for the dispatcher.
        /// </summary>
        public void Invalidate()
        {
            MainWindow.InvalidateArrange();
            MainWindow.InvalidateVisual();
            MainWindow.UpdateLayout();
        }

        /// <summary>
        /// Creates the shared managers in dependency order. ShortcutKeyManager must exist before
        /// its KeyDown handler is attached near the end, and DocumentManager needs the
        /// service.DocumentService that the constructor set. The design rule bar and status bar are
        /// built here, before RegisterPalette places them in the workspace. The keyboard handlers
        /// are attached only after InitializeWindow has created the panels.
        /// </summary>
        private void Initialize()
        {
            Logger logger = Logger.Default;
            logger.TraceFunctionEntry();

            // ショートカットキーギミック
            Application.Current.DoEvents();
            service.ShortcutKeyManager = new ShortcutKeyManager();

            // ドキュメントマネージャ
            service.DocumentManager = new DocumentManager(this, service.DocumentService);

            // プロジェクトエーデン
            Application.Current.DoEvents();
            service.ProjectEden = new ProjectEden(this);

            // DesignRuleBar(全てのPropertyをWindow生成前にセットする)
            Application.Current.DoEvents();
            designRuleBar = new UI.DesignRuleBar.DesignRuleBar();
            designRuleBar.Initialize(this);

            //StatusBar
            Application.Current.DoEvents();
            // The object returned by StatusBar's Initialize is what gets stored as the service's
            // StatusBar.
            service.StatusBar = new Renrano.UI.StatusBar.StatusBar().Initialize(this);

            // Command
            Application.Current.DoEvents();
            // Goes through the private setter of CommandManager; Commands and Send cannot be used
            // before this line.
            CommandManager = new MainFrameCommandManager(this);

            // コマンドアトリビュートマネージャ
            Application.Current.DoEvents();
            service.CommandAttributeManager = new CommandAttributeManager(this);

            Application.Current.DoEvents();
            ribbon = new Renrano.UI.Ribbon.Ribbon(this);

            //タイトルバー

            Application.Current.DoEvents();
            _titlebar = new UI.TitleBar.TitleBar(this);

            // ポップアップメニュー
            Application.Current.DoEvents();
            popup = new PopupMenuControl();
            service.DocumentPopupMenu = new DocumentPopupMenu(this);


            // Tooltipポップアップメニュー
            service.DocumentToolTipMenu = new Renrano.UI.Document.ToolTipMenu.DocumentToolTipMenu(this);

            // 環境設定マネージャ
            Application.Current.DoEvents();
            systemEnvironment = new Data.SystemEnvironment();

            //autobackupsystem
            Application.Current.DoEvents();
            service.AutoBackUpSystem = new AutoBackUpSystem(this);

            InitializeWindow();

            Application.Current.DoEvents();
            // Shortcuts use the bubbling KeyDown, so a focused element that marks the key handled
            // keeps it from the shortcut manager. Popup forwarding uses the tunnelling
            // PreviewKeyDown and PreviewKeyUp, which run earlier.
            MainWindow.KeyDown += service.ShortcutKeyManager.KeyDown;
            MainWindow.PreviewKeyDown += this.MainWindow_KeyDown;
            MainWindow.PreviewKeyUp += MainWindow_PreviewKeyUp;

            Application.Current.DoEvents();

            // Publishes two callbacks as static delegates, so CCM code can ask this window for the
            // objects a project uses and for the active document's ID without holding a reference
            // to the window.
            Renrano.Soap.CCM.StaticResource.ProjectUseObjectsGetter = new Func<string, bool, Renrano.Soap.CCM.StaticResource.ProjectUseObjects>(_ccm_project_object_getter);
            Renrano.Soap.CCM.StaticResource.ActiveDocumentIDGetter = new Func<string>(_active_document_id_getter);

            // Hands the PCB route-optimize command to the data layer through a static property.
            Renrano.Data.PCB.OptimizeRouteObject.Command = Renrano.Command.PCB.DetailCommand.NetLogic.OptimizeRouteObject;

            Logger.Default.TraceFunctionExit();
        }

        /// <summary>
        /// Resolves the project from shadow. A null or empty shadow means the parent project of the
        /// active drawing document. Otherwise it is the first project in Projects whose IO.Shadow
        /// equals shadow. When nothing matches, project stays null and the result has an empty
        /// Itelator and an empty ProjectShadow.
        /// </summary>
        private Renrano.Soap.CCM.StaticResource.ProjectUseObjects _ccm_project_object_getter(string shadow, bool is_contains_link)
        {
            IProjectManager project = null;
            {
                if (string.IsNullOrEmpty(shadow))
                {
                    project = DocumentManager.ActiveDrawingDocument?.ParentProject;
                }
                else
                {
                    foreach (IProjectManager project_ in Projects.Values)
                    {
                        if (project_.IO?.Shadow == shadow)
                        {
                            project = project_;
                            break;
                        }
                    }
                }
            }
            return new Renrano.Soap.CCM.StaticResource.ProjectUseObjects()
            {
                Itelator = _project_object_getter(project, is_contains_link).ToArray(),
                ProjectShadow = project?.IO?.Shadow ?? string.Empty
            };
        }

        /// <summary>
        /// Maps each object path to a CCM type by substring, testing libraries (parts), then symbols, then
        /// foot_prints (this version's store subtypes; another generation named drawing, board and solid
        /// files here). The first match wins, and paths matching none are dropped. A null project or a null path
        /// yields nothing.
        /// </summary>
        private IEnumerable<Renrano.Soap.CCM.StaticResource.ProjectUseObjects.IdAndType> _project_object_getter(IProjectManager project, bool is_contains_link)
        {
            // This is an iterator, so nothing runs until it is enumerated; the ToArray in
            // _ccm_project_object_getter forces the whole pass at once. Each test is an ordinal,
            // case-sensitive Contains that looks for the SubTypes enum member's name anywhere in
            // the path.
            foreach (var item in project?.GetPathOfAllObjectsInUseTheProject(is_contains_link) ?? Enumerable.Empty<string>())
            {
                if (item?.Contains(Header.SubTypes.libraries.ToString()) ?? false)
                {
                    yield return new Renrano.Soap.CCM.StaticResource.ProjectUseObjects.IdAndType
                    {
                        QID = Header.Path2ID(item),
                        Type = Renrano.Soap.CCM.ObjectType.Part
                    };
                    continue;
                }
                if (item?.Contains(Header.SubTypes.symbols.ToString()) ?? false)
                {
                    yield return new Renrano.Soap.CCM.StaticResource.ProjectUseObjects.IdAndType
                    {
                        QID = Header.Path2ID(item),
                        Type = Renrano.Soap.CCM.ObjectType.Symbol
                    };
                    continue;
                }
                if (item?.Contains(Header.SubTypes.foot_prints.ToString()) ?? false)
                {
                    yield return new Renrano.Soap.CCM.StaticResource.ProjectUseObjects.IdAndType
                    {
                        QID = Header.Path2ID(item),
                        Type = Renrano.Soap.CCM.ObjectType.Footprint
                    };
                    continue;
                }
            }
        }

        /// <summary>
        /// Returns the active drawing document's path only when Header.IsQprojPath accepts it, and
        /// an empty string otherwise. With no active drawing document the path is null, and it is
        /// passed to IsQprojPath as it is.
        /// </summary>
        private string _active_document_id_getter()
        {
            var doc = DocumentManager.ActiveDrawingDocument;
            var path = doc?.DocumentPath;
            if (Header.IsQprojPath(path))
            {
                return path;
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns false while the document icon popup menu is open. Reading it needs
        /// DocumentIconPopupMenu, which ApplicationStarted assigns.
        /// </summary>
        public bool EnableShortCutKey
        {
            get
            {
                return !DocumentIconPopupMenu.IsOpen;
            }
        }

        /// <summary>
        /// Created on first read with initial value false; the same instance is returned
        /// afterwards, so every caller shares one state.
        /// </summary>
        public StateCondition<bool> DisableFocusPanningState
        {
            get
            {
                if (disableFocusPanningState == null)
                {
                    disableFocusPanningState = new StateCondition<bool>(false); 
                }
                return disableFocusPanningState;
            }
        }

        /// <summary>
        /// Wraps toolbarManager_, not the RenranoToolBarManager created in RegisterPalette.
        /// </summary>
        public ToolBarManager ToolBarManager
        {
            get {
                return toolbarManager_;
            }
            set
            {
                toolbarManager_ = value;
            }
        }

        /// <summary>
        /// Wraps toolbarManager, the RenranoToolBarManager that RegisterPalette creates. Assigning
        /// it replaces the manager that SetDefaultWorkspace refreshes and reads.
        /// </summary>
        public RenranoToolBarManager quadceptToolBarManager
        {
            get
            {
                return toolbarManager;
            }
            set
            {
                toolbarManager = value;
            }
        }

        #region 初期化メソッド

        /// <summary>
        /// Creates the dockable panel contents, each given this window. Several are stored on the
        /// service, while commandWindow, propertyPaletteWindow and multiItemWindow stay in fields.
        /// RegisterPalette later registers these same instances, so all of them must exist before
        /// it runs. ProjectEden.Restore runs last; a false result only shows a warning, and startup
        /// continues.
        /// </summary>
        private void InitializeWindow()
        {
            Logger logger = Logger.Default;
            logger.TraceFunctionEntry();

            // プロパティウィンドウ
            service.PropertyWindow = new PropertyWindow();

            Application.Current.DoEvents();

            // The property window receives this window through InitializeDocWindow before it is
            // registered as a docked pane.
            service.PropertyWindow.InitializeDocWindow(this);

            commandWindow = new CommandWindow(this);

            Application.Current.DoEvents();

            // ルールチェック結果ウィンドウ
            service.RuleCheckResultWindow = new RuleCheckResultWindow(this);

            // 検索リスト結果ウィンドウ
            Application.Current.DoEvents();
            service.SearchResultWindow = new SearchSpreadGridResultWindow(this);

            Application.Current.DoEvents();
            service.PCBDirectionWindow = new PCBDirectionWindow(this);

            Application.Current.DoEvents();
            propertyPaletteWindow = new PropertyPaletteWindow(this);

            Application.Current.DoEvents();
            service.OpenPanelsWindow = new OpenPanelsWindow(this);

            Application.Current.DoEvents();
            service.PreviewWindow = new PreviewWindow(this);

            // 要素選択ウィンドウ
            Application.Current.DoEvents();
            multiItemWindow = new MultiItemWindow(this);

            // 多層選択ウィンドウ
            Application.Current.DoEvents();
            multiLayerWindow = new MultiLayerWindow(this);
            // The same multi-layer window is kept in the field for RegisterPalette and on the
            // service for the MultiLayerWindow properties.
            service.MultiLayerWindow = multiLayerWindow;

            // プロジェクトウィンドウ
            Application.Current.DoEvents();
            service.ProjectWindow = new ProjectWindow2(this);

            // 復元
            if (service.ProjectEden.Restore() == false)
            {
                MessageDialog.Show(System.Renrano_.Message(System.LM.Message.Mes_Confirm_UnReadableProject), MessageDialog.CaptionType.Warning);
            }

            Application.Current.DoEvents();

            logger.TraceFunctionExit();
        }

        /// <summary>
        /// Loads the main content XAML by relative pack URI. The direct cast throws
        /// InvalidCastException if the loaded root is not a FrameworkElement.
        /// </summary>
        private FrameworkElement MainContentLoad() => (FrameworkElement)Application.LoadComponent(new Uri("/Quadcept.UI.Win32x64;component/Resources/Style.MainContent.xaml", UriKind.Relative));

        /// <summary>
        /// Puts the loaded main content into the main window and creates the toolbar manager. It
        /// then registers each pane with WorkspaceManager by key, localized title, content and dock
        /// direction. The last string of each Regist call is the key of the call after it, chaining
        /// the panes in this order. InitializeWorkspace runs only after every pane is registered,
        /// and the title, design rule and status bars are then added to the workspace.
        /// </summary>
        private void RegisterPalette()
        {
            Logger logger = Logger.Default;
            logger.TraceFunctionEntry();

            // Docking仕様に失敗（ApplicationのMainWindowから取得できない）
            var content = this.MainContentLoad();

            var window = MainWindow;

            var mainContent = content as FrameworkElement;

            window.Content = mainContent;

            toolbarManager = RenranoToolBarManager.Create(this);
            toolbarManager.AddRegist();

            // The ribbon is registered with DockDirection.Fix, a null final key and extra flags,
            // unlike the other panes.
            this.WorkspaceManager.Regist("Ribbon", System.LM.GetResource(System.LM.Window.Win_RibbonPane), string.Empty, this.ribbon, DockDirection.Fix, null, false, true, false);
            this.WorkspaceManager.Regist("PropertyWindow", System.LM.GetResource(System.LM.Window.Win_PropertyPane), string.Empty, service.PropertyWindow, DockDirection.Right, "PropertyWindow");
            this.WorkspaceManager.Regist("OpenPanelsWindow", System.LM.GetResource(System.LM.Window.Win_LibraryWindow), string.Empty, service.OpenPanelsWindow, DockDirection.Bottom, "MultiItemWindow");
            this.WorkspaceManager.Regist("MultiItemWindow", System.LM.GetResource(System.LM.Window.Win_ItemWindow), string.Empty, multiItemWindow, DockDirection.Bottom, "MultiLayerWindow");
            this.WorkspaceManager.Regist("MultiLayerWindow", System.LM.GetResource(System.LM.Window.Win_LayerWindow), string.Empty, multiLayerWindow, DockDirection.Bottom, "ProjectWindow");
            this.WorkspaceManager.Regist("ProjectWindow", System.LM.GetResource(System.LM.Window.Win_ProjectWindow), string.Empty, service.ProjectWindow, DockDirection.Bottom, "PropertyPalette");
            this.WorkspaceManager.Regist("PropertyPalette", System.LM.GetResource(System.LM.Window.Win_PropertyPaletteWindow), string.Empty, propertyPaletteWindow, DockDirection.Bottom, "CommandWindow");
            this.WorkspaceManager.Regist("CommandWindow", System.LM.GetResource(System.LM.Window.Win_CommandWindow), string.Empty, commandWindow, DockDirection.Left, "RuleCheckResultWindow");
            this.WorkspaceManager.Regist("RuleCheckResultWindow", System.LM.GetResource(System.LM.Window.Win_RuleCheckResultWindow), string.Empty, service.RuleCheckResultWindow, DockDirection.Left, "SearchResultWindow");
            this.WorkspaceManager.Regist("SearchResultWindow", System.LM.GetResource(System.LM.Window.Win_SearchResultWindow), string.Empty, service.SearchResultWindow, DockDirection.Left, "UpdateInformWindow");
            this.WorkspaceManager.Regist("UpdateInformWindow", System.LM.GetResource(System.LM.Window.Win_PCBDirectionWindow), string.Empty, service.PCBDirectionWindow, DockDirection.Left, "PreylewWindow");
            // The last registration takes its final key from a resource string instead of a
            // literal.
            this.WorkspaceManager.Regist("PreylewWindow", System.LM.GetResource(System.LM.Window.Win_PreviewWindow), string.Empty, service.PreviewWindow, DockDirection.Left, ResourceStrings.GetResourceString(2338));

            WorkspaceManager.InitializeWorkspace(mainContent, service.DocumentService);
            WorkspaceManager.AddTitleBar(_titlebar);

            WorkspaceManager.AddDesignRuleBar(DesignRuleBar as FrameworkElement);

            WorkspaceManager.AddStatusBar(service.StatusBar as FrameworkElement);

            logger.TraceFunctionExit();
        }

        // 外部からパレットにドッキングさせる記述
        public void ActivatePalette(string idendifier, bool toFocus = true)
        {
            // idendifier and toFocus are passed to SetActiveDock unchanged; the keys given to
            // Regist in RegisterPalette, such as "PropertyWindow", are the pane identifiers this
            // window uses.
            WorkspaceManager.SetActiveDock(idendifier, toFocus);
        }

        // 外部から文章にドッキングさせる記述
        public void ActivateDocument(IDocument content)
        {
            DocumentManager.ActiveDocument = content;
        }

        #endregion

        #region ApplicationStart、ApplicationEnd

        /// <summary>
        /// Runs after construction. It adds the start page, shows the window, then creates
        /// popupWindow and registers it as the service's DocumentIconPopupMenu; EnableShortCutKey,
        /// ShowPopup, HidePopup and the key handlers depend on this step. Dispatcher.Invoke at
        /// ApplicationIdle priority blocks until the dispatcher has processed higher-priority work
        /// such as layout and rendering, and then runs applicationStarted_nextIdle, so startup
        /// tasks begin with the window already drawn.
        /// </summary>
        internal void ApplicationStarted()
        {
            Logger logger = Logger.Default;
            logger.TraceFunctionEntry();

            bool added = DocumentManager.AddDocument(new StartUpVisualDocument2(this), System.LM.GetResource(System.LM.String.Str_StartPage));

            MainWindow.Show();

            // ポップアップウィンドウ
            popupWindow = new PopupWindow(this);
            service.DocumentIconPopupMenu = popupWindow;

            // メインウィンドウが出来てから開始するコマンドを実行
            MainWindow.Dispatcher.Invoke(this.applicationStarted_nextIdle, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
            logger.TraceFunctionExit();
        }

        /// <summary>
        /// Runs the startup tasks in order. ConvertWindow may show its dialog first. TryRecovery
        /// runs before StartBackup starts new backups. With neither a schematic nor a PCB licence,
        /// the licence manager opens, and then the observers start. The update check runs last and
        /// only when DisableStartupUpdates is false. It runs inside the section that
        /// MessageDialog.CreateSection_Stab creates with the server-error message and OK, and the
        /// using block ends that section right after the check.
        /// </summary>
        internal void applicationStarted_nextIdle()
        {
            Logger logger = Logger.Default;
            logger.TraceFunctionEntry();
            Renrano.Data.Web.Rest.Helper.EnqueteStartup();

            ConvertWindow();

            service.AutoBackUpSystem.TryRecovery();

            service.AutoBackUpSystem.StartBackup();

            if (LicenceStateManager.Instance.PossessingSchematicLicence == false &&
                    LicenceStateManager.Instance.PossessingPCBLicence == false)
            {
                Commands.ShowLicenceManager.Exucecute();
            }
            Observer.Current.Start();
            Observer.Secondary.Start();

            OnlineBomApiHelper.Observer.Start();

            using (MessageDialog.CreateSection_Stab(Renrano_.Message(System.LM.Message.Mes_ServerError), MessageBoxResult.OK))
            {
                if (GlobalFlag.Instance.DisableStartupUpdates == false)
                {
                    CommandManager.Commands.CheckUpdate.Exucecute(true);
                }
            }

            logger.TraceFunctionExit();
        }

        /// <summary>
        /// Helper.EnqueteFinish runs first, then SafeDispose on this window, then
        /// Application.Current.Shutdown. MainWindow_Closed calls this.
        /// </summary>
        internal void ExitApplication()
        {
            Renrano.Data.Web.Rest.Helper.EnqueteFinish();
            this.SafeDispose(false);
            Application.Current.Shutdown();
        }

        /// <summary>
        /// Shows the conversion prompt, tracked by the cache entry
        /// "CHECK_CONVERT_DIALOG_DISPLAYED". With no cache entry nothing happens. A new entry is
        /// marked displayed and saved without any dialog. An existing entry whose "displayed" value
        /// reads false through OrDefault shows the dialog. Accepting resets shortcut keys and
        /// ribbon commands to defaults and marks the entry displayed. Declining with IsNotConfirm
        /// only marks it displayed. Any other dismissal leaves the flag unset, so the dialog comes
        /// back at the next start.
        /// </summary>
        private void ConvertWindow()
        {
            bool showDialog = false;
            var cash = Cache.Load("CHECK_CONVERT_DIALOG_DISPLAYED");
            if (cash != null)
            {
                if (!cash.IsNew)
                {
                    if (!cash.GetMetaValue("displayed").OrDefault<bool>(false))
                    {
                        showDialog = true;
                    }
                }
                else
                {
                    cash.SetMetaValue("displayed", true.ToString());
                    cash.Save();
                }
            }

            if (showDialog)
            {
                ICheckConvertDialog dialog = RenranoModule.UIDialog.CreateCheckConvertDialog(false);
                if (dialog.ShowDialog() == true)
                {
                    // After these steps the ribbon and the RibbonMenu config hold the same
                    // Commands object, and OnActiveDocumentChanged is raised once the config is
                    // updated.
                    AbstractConfig.ShortCutKeyConfig = new ShortCutKeyConfig();
                    Ribbon.Commands = AbstractConfig.RibbonMenu.GetDefaultCommands();
                    AbstractConfig.RibbonMenu.Commands = Ribbon.Commands;
                    AbstractConfig.RibbonMenu.BeforeSerialize();
                    DocumentManager.DocumentService.OnActiveDocumentChanged();
                    cash.SetMetaValue("displayed", true.ToString());
                    cash.Save();
                }
                else if (dialog.IsNotConfirm)
                {
                    cash.SetMetaValue("displayed", true.ToString());
                    cash.Save();
                }
            }
        }
        #endregion

        /// <summary>
        /// Selects the first ribbon tab header that is visible, has at least one visible item, and
        /// whose AccessText.Equals(TabName) is true. With no match the selection stays unchanged.
        /// The Cast throws if any ribbon item is not a CommandMenuItemHeader.
        /// </summary>
        public void SelectRibbonTab(string TabName)
        {
            foreach (var d in Ribbon.Items.Cast<CommandMenuItemHeader>().Where(_item => _item.IsVisible && _item.VisibleItemsCount > 0).ToList())
            {
                if (d.AccessText.Equals(TabName))
                {
                    d.IsSelected = true;
                    return;
                }
            }
        }

        public IProjectManager ReadProject(string filePath, bool exceptSchRevise, bool is_rethrow_exception = false)
        {
            return ProjectManager.ReadProjectManager(filePath, exceptSchRevise, is_rethrow_exception);
        }

        public IProjectManager ReadProject_Throwable(string filePath, bool exceptSchRevise)
        {
            return ProjectManager.ReadProjectManager_Throwable(filePath, exceptSchRevise);
        }

        // CCMスキーマモデルからプロジェクトを読み込む
        public IProjectManager ReadCpmProject(int cad_project_id)
        {
            // A null result is returned as it is; only a loaded project gets this window as its
            // ParentWindow.
            var project = ProjectManager_byCPM.ReadCpmProjectManager(cad_project_id);
            if (project != null)
            {
                project.ParentWindow = this;
            }

            return project;
        }

        public Renrano.Data.SchemaModelToProjectConverter CreateSchemaModelToProjectConverter(int cad_project_id)
        {
            return ProjectManager_byCPM.CreateSchemaModelToProjectConverter(cad_project_id);
        }

        #region IMainWindow 実装

        public void AllWindowToggleHide()
        {
            WorkspaceManager.AllToggleHide();
        }

        public void AllSetVisibility(bool visible)
        {
            WorkspaceManager.AllSetVisibility(visible);
        }

        public void RefleshDocumentView(IDocument document)
        {
            WorkspaceManager.RefleshDocumentView(document);
        }

        public void SwitchDocument(SwitchDirection direction)
        {
            WorkspaceManager.SwitchDocument(direction);
        }

        public void SelectNextDocument()
        {
            WorkspaceManager.SelectNextDocument();
        }

        public void SelectPreviousDocument()
        {
            WorkspaceManager.SelectPreviousDocument();
        }

        /// <summary>
        /// Closes the active drawing document's modeless window, refreshes the toolbar, and applies
        /// the workspace layout for key together with the toolbar keys. Each toolbar's IsVisible is
        /// then copied back from the workspace, so toolbar state matches the applied layout.
        /// Finally the ribbon takes the Commands of the RibbonMenu config's DeepClone.
        /// </summary>
        public void SetDefaultWorkspace(string key)
        {
            DocumentManager.ActiveDrawingDocument?.CloseModelessWindow();

            toolbarManager.RefreshToolBar();
            WorkspaceManager.SetDefaultWorkspace(key, quadceptToolBarManager.Keys);

            foreach (ToolBarLocation location in quadceptToolBarManager.ToolBarState)
            {
                location.IsVisible = WorkspaceManager.GetVisible(location.Key);
            }
            var ribboncommands = (AbstractConfig.RibbonMenu.DeepClone() as RibbonMenuConfig).Commands;
            Ribbon.Commands = ribboncommands;
        }

        /// <summary>
        /// Offers the existing user workspace keys to the dialog. An empty InputText counts as no
        /// key, so nothing is saved, the same as cancelling. Any other text, including an existing
        /// key, goes to SaveWorkSpace.
        /// </summary>
        public void SaveWorkSpace()
        {
            string key = null;
            ISaveWorkSpaceDialog dialog = RenranoModule.UIDialog.CreateSaveWorkSpaceDialog();

            // 現状の全キーリストを作る
            List<string> keylist = WorkspaceManager.GetUserWorkSpaceKeyList();

            dialog.KeyList = keylist;

            if (dialog.ShowDialog() == true)
            {
                key = dialog.InputText;

                if (key == "")
                {
                    key = null;
                }
                if (key != null)
                {
                    WorkspaceManager.SaveWorkSpace(key);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as SaveWorkSpace but uses the dialog's SelectedKey; an empty
        /// key or cancelling deletes nothing.
        /// </summary>
        public void DeleteWorkSpace()
        {
            string key = null;
            IDeleteWorkSpaceDialog dialog = RenranoModule.UIDialog.CreateDeleteWorkSpaceDialog();

            List<string> keys = WorkspaceManager.GetUserWorkSpaceKeyList();

            dialog.KeyList = keys;

            if (dialog.ShowDialog() == true)
            {
                key = dialog.SelectedKey;
                if (key == "")
                {
                    key = null;
                }
                if (key != null)
                {
                    WorkspaceManager.DeleteWorkSpace(key);
                }
            }
        }        

        public Renrano.Interface.Manager.IWorkspaceManager GetWorkSpaceManager()
        {
            return WorkspaceManager;
        }

        /// <summary>
        /// Reads Application.Current.MainWindow on every access.
        /// </summary>
        public System.Windows.Window MainWindow
        {
            get
            {
                return Application.Current.MainWindow;
            }
        }

        /// <summary>
        /// Appends a counter starting at 1 and returns the first title not in use, so baseName on
        /// its own is never returned. Example: with documents "Sheet1" and "sheet2.qsch" open,
        /// baseName "Sheet" tests Sheet1 (taken), then Sheet2 (taken through the case-insensitive
        /// .qsch match), and returns "Sheet3".
        /// </summary>
        public string GetTitleName(string baseName)
        {
            int i = 1;
            while (ContatinsDocument(baseName + i))
            {
                ++i;
            }
            return (baseName + i);
        }

        /// <summary>
        /// Compares each document's DocumentReference.Name with title and with title plus ".qsch",
        /// ignoring case; the first hit ends the scan.
        /// </summary>
        private bool ContatinsDocument(string title)
        {
            foreach (IDocument content in DocumentManager.Documents)
            {
                if (String.Compare(content.DocumentReference.Name, title, true) == 0)
                {
                    return true;
                }
                if (String.Compare(content.DocumentReference.Name, title + ".qsch", true) == 0)
                {
                    return true;
                }
            }
            return false;
        }

        public SystemEnvironment SystemEnvironment
        {
            get
            {
                return systemEnvironment;
            }
        }

        public Renrano.UI.Ribbon.Ribbon Ribbon
        {
            get
            {
                return ribbon;
            }
        }

        public MainFrameCommandManager CommandManager
        {
            get
            {
                return commandManager;
            }
            private set
            {
                commandManager = value;
            }
        }

        public IDataCoreBase CurrentIDataCoreBase
        {
            get
            {
                return CurrentDataCore.Coalesce<IDataCoreBase>(CurrentPCBDataCore);
            }
        }
        /// <summary>
        /// Non-null only while the active drawing document is an ISchDrawingDocument, whose
        /// LibraryManager serves as the data core.
        /// </summary>
        public IDataCore CurrentDataCore
        {
            get
            {
                var document = DocumentManager.ActiveDrawingDocument;
                if (document != null && DocumentManager.ActiveDrawingDocument is ISchDrawingDocument schDrawingDocument)
                {
                    return schDrawingDocument.LibraryManager;
                }
                return null;
            }
        }

        /// <summary>
        /// Same test as CurrentDataCore, but for IPCBDrawingDocument.
        /// </summary>
        public IPCBDataCore CurrentPCBDataCore
        {
            get
            {
                var document = DocumentManager.ActiveDrawingDocument;
                if (document != null && DocumentManager.ActiveDrawingDocument is IPCBDrawingDocument pCBDrawingDocument)
                {
                    return pCBDrawingDocument.LibraryManager;
                }
                return null;
            }
        }

        /// <summary>
        /// Unlike the schematic, PCB and Gerber cores, this one reads
        /// DocumentManager.ActiveDocument rather than ActiveDrawingDocument.
        /// </summary>
        public ISolidDataCore CurrentSolidDataCore
        {
            get
            {
                var document = DocumentManager.ActiveDocument;
                if (document != null && DocumentManager.ActiveDocument is ISolidDrawingDocument solidDrawingDocument)
                {
                    return solidDrawingDocument.SolidDataCore;
                }
                return null;
            }
        }

        public IGerberDataCore CurrentGerberDataCore
        {
            get
            {
                var document = DocumentManager.ActiveDrawingDocument;
                if (document != null && DocumentManager.ActiveDrawingDocument is IGerberDrawingDocument gerberDrawingDocument)
                {
                    return gerberDrawingDocument.DataCore;
                }
                return null;
            }
        }

        /// <summary>
        /// Also reads ActiveDocument, and returns null for any other document type.
        /// </summary>
        public IDataSymbolDataCore CurrentDataSymbolDataCore
        {
            get
            {
                var document = DocumentManager.ActiveDocument;
                if (document != null && DocumentManager.ActiveDocument is IDataSymbolDrawingDocument data_symbol_drawing_document)
                {
                    return data_symbol_drawing_document.DataSymbolDataCore;
                }
                return null;
            }
        }

        public IMainFrameCommands Commands
        {
            get
            {
                return CommandManager.Commands;
            }
        }

        public void Send(string command)
        {
            CommandManager.Send(command);
        }

        public void Send(string command, params object[] args)
        {
            CommandManager.Send(command, args);
        }
        /// <summary>
        /// Forwards to Send unchanged; no unit conversion happens here.
        /// </summary>
        public void SendAtUnitConsideration(string command)
        {
            this.Send(command);
        }

        public IManagerFactory ManagerFactory
        {
            get { return Factory.ManagerFactory.Instance; }
        }

        public IDocumentFactory DocumentFactory
        {
            get { return Factory.DocumentFactory.Instance; }
        }

        public IDesignRuleBar DesignRuleBar
        {
            get { return designRuleBar; }
        }

        public ILimitObserver LimitObserver
        {
            get
            {
                return limitOberver;
            }
        }
        #endregion

        #region IDisposable Support
        /// <summary>
        /// Disposing through IDisposable does nothing; the shutdown work runs in ExitApplication.
        /// </summary>
        void IDisposable.Dispose() { }
        #endregion

        /// <summary>
        /// ShowPopup and HidePopup both need popupWindow, which ApplicationStarted creates.
        /// </summary>
        public void ShowPopup(Point showPoint, bool orderByMiddleButton)
        {
            popupWindow.ShowPopup(showPoint, orderByMiddleButton);
        }

        public void HidePopup()
        {
            popupWindow.HidePopup();
        }

        /// <summary>
        /// Allows one CustomMenu at a time. When a window whose exact type is CustomMenu is already
        /// open, the call returns without focusing it. Because the check compares GetType with
        /// equality, a subclass of CustomMenu would not count. Otherwise a new menu is shown, and
        /// GCs.RunGC runs after it.
        /// </summary>
        public void CustomizeMenu()
        {
            foreach (System.Windows.Window window in Application.Current.Windows)
            {
                if (typeof(CustomMenu) == window.GetType())
                {
                    return;
                }
            }
            new CustomMenu(this).Show();
            GCs.RunGC();
        }

        /// <summary>
        /// A null or empty needle gives null. When Header.Create accepts the needle, it is reduced
        /// with ToProjectBone and compared by Path against each project's header path. That path is
        /// also passed through Header.Create, so both sides take the same form. If ToProjectBone
        /// returns null, the result is null and the plain-string search is not tried. Otherwise the
        /// needle must equal a ProjectPath or an IO.Shadow exactly. The first match in
        /// ProjectEden.Projects wins.
        /// </summary>
        public IProjectManager FindProject(string needle)
        {
            if (string.IsNullOrEmpty(needle))
            {
                return null;
            }
            Header header = Header.Create(needle);
            if (header != null)
            {
                Header_projects project_header = header.ToProjectBone();
                if (project_header != null)
                {
                    foreach (IProjectManager each in this.service.ProjectEden.Projects.Tap())
                    {
                        if (each.Project != null && each.Project.Header != null)
                        {
                            Header each_header = Header.Create(each.Project.Header.Path);
                            if (each_header != null && each_header.Path == project_header.Path)
                            {
                                return each;
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (IProjectManager each in this.service.ProjectEden.Projects.Tap())
                {
                    if (each.ProjectPath == needle)
                    {
                        return each;
                    }
                    if (each.IO != null && each.IO.Shadow == needle)
                    {
                        return each;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A null or empty name gives null. Existing project names go into a case-sensitive
        /// HashSet. For a name containing "_backup", the candidates are baseName.F(1),
        /// baseName.F(2) and so on until one is unused, even when the name itself is free. Any
        /// other name is returned unchanged if it is free. If not, it is split at its extension
        /// ("Board.qproj" gives "Board" and ".qproj"; with no extension the tail is empty), and a
        /// counter from 1 fills the pattern until a free name appears.
        /// </summary>
        public string GetUniqueProjectName(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            var collection = new HashSet<string>();
            foreach (var item in service.ProjectEden.Projects.Tap())
            {
                collection.Add(item.ProjectName);
            }
            if(name.Contains("_backup"))
            {
                var baseName = name;
                var _i = 0;
                while(true)
                {
                    name = baseName.F(++_i);
                    if(collection.Contains(name) == false)
                    {
                        break;
                    }
                }
            }
            else
            {
                if (collection.Contains(name))
                {
                    var name_without_extension = System.IO.Path.GetFileNameWithoutExtension(name);
                    var extension = name.Substring(name_without_extension.Length);
                    var i = 0;
                    while (true)
                    {
                        name = "{0}({1}){2}".F(name_without_extension, ++i, extension);
                        if (collection.Contains(name) == false)
                        {
                            break;
                        }
                    }
                }
            }
            return name;
        }

        /// <summary>
        /// Explicit IRenranoService members; each returns the matching member of service, as the
        /// public properties further down do, so both views see the same objects.
        /// </summary>
        ISearchResultWindow IRenranoService.SearchResultWindow
        {
            get
            {
                return service.SearchResultWindow;
            }
        }

        IRuleCheckResultWindow IRenranoService.RuleCheckResultWindow
        {
            get
            {
                return service.RuleCheckResultWindow;
            }
        }

        IOpenPanelsWindow IRenranoService.OpenPanelsWindow
        {
            get
            {
                return service.OpenPanelsWindow;
            }
        }

        IPropertyWindow IRenranoService.PropertyWindow
        {
            get
            {
                return service.PropertyWindow;
            }
        }

        IProjectWindow IRenranoService.ProjectWindow
        {
            get
            {
                return service.ProjectWindow;
            }
        }

        IPreviewWindow IRenranoService.PreviewWindow
        {
            get
            {
                return service.PreviewWindow;
            }
        }

        IStatusBar IRenranoService.StatusBar
        {
            get
            {
                return service.StatusBar;
            }
        }

        IPopupMenuStateManager IRenranoService.PopupMenuStateManager
        {
            get
            {
                return service.PopupMenuStateManager;
            }
        }

        IDocumentPopupMenu IRenranoService.DocumentPopupMenu
        {
            get
            {
                return service.DocumentPopupMenu;
            }
        }

        IDocumentToolTipMenu IRenranoService.DocumentToolTipMenu
        {
            get
            {
                return service.DocumentToolTipMenu;
            }
        }

        IDocumentIconPopupMenu IRenranoService.DocumentIconPopupMenu
        {
            get
            {
                return service.DocumentIconPopupMenu;
            }
        }

        IDocumentManager IRenranoService.DocumentManager
        {
            get
            {
                return service.DocumentManager;
            }
        }

        IShortcutKeyManager IRenranoService.ShortcutKeyManager
        {
            get
            {
                return service.ShortcutKeyManager;
            }
        }

        IPCBDirectionWindow IRenranoService.PCBDirectionWindow
        {
            get
            {
                return service.PCBDirectionWindow;
            }
        }

        IMultiLayerWindow IRenranoService.MultiLayerWindow
        {
            get
            {
                return service.MultiLayerWindow;
            }
        }

        IProjectEden IRenranoService.ProjectEden
        {
            get
            {
                return service.ProjectEden;
            }
        }

        IAutoBackUpSystem IRenranoService.AutoBackUpSystem
        {
            get
            {
                return service.AutoBackUpSystem;
            }
        }

        /// <summary>
        /// Same forwarding, for the data-layer IRenranoService interface.
        /// </summary>
        Renrano.Data.Interface.ICommandAttributeManager Renrano.Data.Interface.IRenranoService.CommandAttributeManager
        {
            get
            {
                return service.CommandAttributeManager;
            }
        }

        /// <summary>
        /// Public counterparts of the explicit members. Each reads service on every access, so
        /// objects assigned during Initialize and ApplicationStarted show up here;
        /// DocumentIconPopupMenu, for example, stays null until ApplicationStarted.
        /// </summary>
        public ISearchResultWindow SearchResultWindow
        {
            get
            {
                return service.SearchResultWindow;
            }
        }

        public IRuleCheckResultWindow RuleCheckResultWindow
        {
            get
            {
                return service.RuleCheckResultWindow;
            }
        }

        public IOpenPanelsWindow OpenPanelsWindow
        {
            get
            {
                return service.OpenPanelsWindow;
            }
        }

        public IPropertyWindow PropertyWindow
        {
            get
            {
                return service.PropertyWindow;
            }
        }

        public IProjectWindow ProjectWindow
        {
            get
            {
                return service.ProjectWindow;
            }
        }

        public IPreviewWindow PreviewWindow
        {
            get
            {
                return service.PreviewWindow;
            }
        }

        public IStatusBar StatusBar
        {
            get
            {
                return service.StatusBar;
            }
        }

        public IPopupMenuStateManager PopupMenuStateManager
        {
            get
            {
                return service.PopupMenuStateManager;
            }
        }

        public IDocumentPopupMenu DocumentPopupMenu
        {
            get
            {
                return service.DocumentPopupMenu;
            }
        }

        public IDocumentToolTipMenu DocumentToolTipMenu
        {
            get
            {
                return service.DocumentToolTipMenu;
            }
        }

        public IDocumentManager DocumentManager
        {
            get
            {
                return service.DocumentManager;
            }
        }

        public IDocumentIconPopupMenu DocumentIconPopupMenu
        {
            get
            {
                return service.DocumentIconPopupMenu;
            }
        }

        public IShortcutKeyManager ShortcutKeyManager
        {
            get
            {
                return service.ShortcutKeyManager;
            }
        }

        public IPCBDirectionWindow PCBDirectionWindow
        {
            get
            {
                return service.PCBDirectionWindow;
            }
        }

        public IMultiLayerWindow MultiLayerWindow
        {
            get
            {
                return service.MultiLayerWindow;
            }
        }

        /// <summary>
        /// Keyed by IProjectKey; _ccm_project_object_getter scans its Values to match shadows.
        /// </summary>
        public Renrano.Utility.Collection.RaiseEventDictionary<IProjectKey, IProjectManager> Projects
        {
            get
            {
                return service.ProjectEden.ProjectDictionary;
            }
        }

        public Renrano.Data.Interface.ICommandAttributeManager CommandAttributeManager
        {
            get
            {
                return service.CommandAttributeManager;
            }
        }

        /// <summary>
        /// The docking-library interface. GetWorkSpaceManager returns this same object typed as
        /// Renrano.Interface.Manager.IWorkspaceManager.
        /// </summary>
        public Renrano.UserControlLibrary.DockWindow.IWorkspaceManager WorkspaceManager
        {
            get
            {
                return service.WorkspaceManager;
            }
        }

        public IDocumentService DocumentService
        {
            get
            {
                return service.DocumentService;
            }
        }

        public IAutoBackUpSystem AutoBackUpSystem
        {
            get
            {
                return service.AutoBackUpSystem;
            }
        }

        public void ShowDebugWindow()
        {
            new DebugWindow(this).Show();
        }

        public IDocument GetActiveDocument()
        {
            return DocumentManager.ActiveDocument;
        }
    }
}
