/*
 * Manages the docking workspace of a WPF window through a single shared instance. It builds the
 * container tree (ribbon, hidable edges, main dock area, document area), creates views from
 * registered contents, and saves or restores layouts in the current workspace environment.
 * InitializeWorkspace must run first: it records the main view and the "Root" host that every
 * container property walks down from. A layout is read as a WorkspaceConfig from one of two
 * environment elements: "ActiveWorkspace", the layout saved at application exit, or "Workspace",
 * the user-named layouts. A load first detaches every tracked view, then rebuilds from the config,
 * and falls back to WorkspaceConfig.GetDefault when no usable entry exists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Renrano.Data.IO;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.UserControlLibrary.Vms;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Interface.UI.Document;
using Web = Renrano.Data.Web;
using static System.LM;

namespace Renrano.UserControlLibrary.DockWindow
{
    /// <summary>
    /// ワークスペース管理クラス
    /// </summary>
    sealed internal class WorkspaceManager : IWorkspaceManager, global::Renrano.Interface.Manager.IWorkspaceManager
    {
        /// <summary>
        /// 本インスタンス
        /// </summary>
        private static WorkspaceManager instance;
        /// <summary>
        /// 本インスタンスの取得
        /// </summary>
        public static WorkspaceManager Instance
        {
            // The instance is created on first access and reused after that, so every caller
            // shares the same registered contents and layout state.
            get
            {
                if (instance == null)
                {
                    instance = new WorkspaceManager();
                }
                return instance;
            }
        }

        #region キー

        /// <summary>
        /// ワークスペースのデフォルトキー
        /// </summary>
        const string Default = "Default";
        /// <summary>
        /// ワークスペースのアクティブキー
        /// </summary>
        const string Active = "Active";
        /// <summary>
        /// ワークスペースの自動保存キー
        /// </summary>
        const string AutoSave = "AutoSave";

        #endregion

        #region プライベート変数

        /// <summary>
        /// ドキュメントサービス
        /// </summary>
        private IDocumentService documentService;
        /// <summary>
        /// メインスクロール
        /// </summary>
        private ContentControl mainRoot;

        /// <summary>
        /// 管理下にあるDockContent
        /// </summary>
        private Collection<DockContent> dockContents = new Collection<DockContent>();

        /// <summary>
        /// 読込時のエラーフラグ
        /// </summary>
        private bool loadErrorFlg;

        /// <summary>
        /// ユーザーワークスペースキーリスト
        /// </summary>
        private List<string> userWorkSpaceKeyList;

        /// <summary>
        /// リソース無しのキーリスト
        /// </summary>
        private List<string> notResourceKeys;

        /// <summary>
        /// メインビュー
        /// </summary>
        private FrameworkElement MainView;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private WorkspaceManager()
        {
            // The key list starts empty and is filled only when a stored config is loaded or
            // updated.
            UserWorkSpaceKeyList = new List<string>();
            // Subscribing here ties the exit-time save to the single instance, so
            // Application.Current must already exist the first time Instance is read.
            Application.Current.Exit += Current_Exit;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// メインドッキングコンテナ
        /// </summary>
        public MainDockContainer MainDockContainer
        {
            // The containers are nested as RibbonContainer, then HidableContainer, then
            // MainDockContainer, then DocumentContainer. Each property finds the first child of
            // its type in the level above it, so each one is only valid after CreateWorkspace or a
            // loaded config has built that level.
            get { return (MainDockContainer)HidableContainer.Children.FirstOrDefault((View view) => view is MainDockContainer); }
        }

        /// <summary>
        /// リボンコンテナ
        /// </summary>
        public RibbonContainer RibbonContainer
        {
            // mainRoot is the "Root" element found in InitializeWorkspace. Before that call it is
            // null, and every container property depends on it.
            get { return (RibbonContainer)mainRoot.Content; }
        }

        /// <summary>
        /// 隠しコンテナー
        /// </summary>
        public HidableContainer HidableContainer
        {
            get { return (HidableContainer)RibbonContainer.Children.FirstOrDefault((View view) => view is HidableContainer); }
        }

        /// <summary>
        /// ドキュメントコンテナ
        /// </summary>
        public DocumentContainer DocumentContainer
        {
            // This is null between CreateWorkspace and the moment a caller adds a
            // DocumentContainer, because CreateWorkspace does not add one.
            get { return (DocumentContainer)MainDockContainer.Children.FirstOrDefault((View view) => view is DocumentContainer); }
        }

        /// <summary>
        /// ドキュメントサービス
        /// </summary>
        public IDocumentService DocumentService { get => documentService; private set => documentService = value; }

        /// <summary>
        /// ビューマネージャー
        /// </summary>
        private DockController ViewManager => DockController.Instance;

        /// <summary>
        /// This is null until InitializeWorkspace has run.
        /// </summary>
        public ContentControl MainRoot => mainRoot;

        /// <summary>
        /// ワークスペースキーリスト
        /// </summary>
        public List<string> UserWorkSpaceKeyList { get => userWorkSpaceKeyList; private set => userWorkSpaceKeyList = value; }
        #endregion

        #region 登録処理

        /// <summary>
        /// コンテンツを登録する処理
        /// </summary>
        /// <param name="key">登録キー</param>
        /// <param name="title">タイトル名</param>
        /// <param name="toolTip">ツールチップ名</param>
        /// <param name="content">内容</param>
        /// <param name="dock">ドッキングの場所</param>
        public void Regist(string key, string title, string toolTip, object content, DockDirection dock)
        {
            // Registers the content as a plain view: no icon key, not a ghost, and not a ribbon or
            // toolbar.
            Regist(key, title, toolTip, content, dock, null, false);
        }

        /// <summary>
        /// コンテンツを登録する処理
        /// </summary>
        /// <param name="key">登録キー</param>
        /// <param name="title">タイトル名</param>
        /// <param name="toolTip">ツールチップ名</param>
        /// <param name="content">内容</param>
        /// <param name="dock">ドッキングの場所</param>
        /// <param name="iconkey">アイコンキー</param>
        /// <param name="isGhost">ゴーストかどうか</param>
        public void Regist(string key, string title, string toolTip, object content, DockDirection dock, string iconkey, bool isGhost = false)
        {
            // Registration only appends to dockContents and creates no view. Duplicate keys are
            // kept, and every lookup uses FirstOrDefault, so the earliest registration for a key
            // is the one used.
            dockContents.Add(new DockContent(key, title, toolTip, content, dock, iconkey, isGhost, false, false));
        }

        /// <summary>
        /// コンテンツを登録する処理
        /// </summary>
        /// <param name="key">登録キー</param>
        /// <param name="title">タイトル名</param>
        /// <param name="toolTip">ツールチップ名</param>
        /// <param name="content">内容</param>
        /// <param name="dock">ドッキングの場所</param>
        /// <param name="iconkey">アイコンキー</param>
        /// <param name="isGhost">ゴーストかどうか</param>
        /// <param name="isRibbon">リボンかどうか</param>
        /// <param name="isToolBar">ツールバーかどうか</param>
        public void Regist(string key, string title, string toolTip, object content, DockDirection dock, string iconkey, bool isGhost, bool isRibbon, bool isToolBar)
        {
            dockContents.Add(new DockContent(key, title, toolTip, content, dock, iconkey, isGhost, isRibbon, isToolBar));
        }

        /// <summary>
        /// 全てのビューの表示・非表示を切り替える処理
        /// </summary>
        public void AllToggleHide()
        {
            // The flag is set when any non-document view in the main dock area is hidden. For
            // example, with three tool views and one of them hidden, true is passed and all views
            // are shown; with none hidden, false is passed and all are hidden.
            bool IsVisible = false;
            foreach (View view in MainDockContainer.Children)
            {
                // The document container is skipped so that its visibility never decides the
                // toggle direction.
                if (!(view is DocumentContainer))
                {
                    if (view.IsVisible == false)
                    {
                        IsVisible = true;
                    }
                }
            }

            // The toggle itself is done by the dock controller; this method only chooses its
            // direction.
            ViewManager.AllToggleHide(IsVisible);
        }

        /// <summary>
        /// 全てのビューの表示状態を設定する処理
        /// </summary>
        /// <param name="visible">設定する表示状態</param>
        public void AllSetVisibility(bool visible)
        {
            // トグル用の状態をリセット
            ViewManager.AllToggleHide(visible);
            
            // メインビューのみ設定変更
            foreach(View view in MainDockContainer.Children)
            {
                // This also covers the DocumentContainer, because it is a child of
                // MainDockContainer.
                view.IsVisible = visible;
            }

            // The hidable edge groups and the main dock container are children of
            // HidableContainer, so they are set as well.
            foreach (View view in HidableContainer.Children)
            {
                view.IsVisible = visible;
            }
        }

        #endregion

        #region 終了時の処理

        /// <summary>
        /// Runs on Application.Exit, so the current layout is written to the "ActiveWorkspace"
        /// element every time the application closes.
        /// </summary>
        private void Current_Exit(object sender, System.Windows.ExitEventArgs e)
        {
            SaveConfiguration();
        }

        #endregion

        #region 付加処理　追加

        /// <summary>
        /// ステータスバーを追加する処理
        /// </summary>
        /// <param name="statusBar">ステータスバー</param>
        public void AddStatusBar(FrameworkElement statusBar)
        {
            // Without a main view this does nothing. MainView is cast to Panel, so the main
            // content must be a panel.
            if(MainView != null)
            {
                statusBar.Name = "StatusBar";
                statusBar.VerticalAlignment = VerticalAlignment.Bottom;
                statusBar.SetValue(Grid.RowProperty, 3);
                statusBar.SetValue(Panel.ZIndexProperty, 2000);
                // Inserting at count - 1 places the bar just before the last child, so that child
                // stays last in the panel. With four children, the bar goes in at index 3.
                int count = ((Panel)MainView).Children.Count;
                ((Panel)MainView).Children.Insert(count - 1, statusBar);
            }
        }

        /// <summary>
        /// デザインルールバーを追加する処理
        /// </summary>
        /// <param name="designruleBar">デザインルールバー</param>
        public void AddDesignRuleBar(FrameworkElement designruleBar)
        {
            if (MainView != null)
            {
                designruleBar.Name = "DesignRuleBar";
                designruleBar.VerticalAlignment = VerticalAlignment.Bottom;
                // Row 2 places this bar directly above the status bar, which uses row 3.
                designruleBar.SetValue(Grid.RowProperty, 2);
                designruleBar.SetValue(Panel.ZIndexProperty, 2000);
                int count = ((Panel)MainView).Children.Count;
                ((Panel)MainView).Children.Insert(count - 1, designruleBar);
            }
        }

        /// <summary>
        /// タイトルバーを追加する処理
        /// </summary>
        /// <param name="titleBar">タイトルバー</param>
        public void AddTitleBar(FrameworkElement titleBar)
        {
            if (MainView != null)
            {
                titleBar.Name = "TitleBar";
                titleBar.VerticalAlignment = VerticalAlignment.Top;
                // Row 0 with top alignment places the title bar at the head of the grid. The
                // insertion point is the same as for the status bar.
                titleBar.SetValue(Grid.RowProperty, 0);
                titleBar.SetValue(Panel.ZIndexProperty, 2000);
                int count = ((Panel)MainView).Children.Count;
                ((Panel)MainView).Children.Insert(count - 1, titleBar);
            }
        }

        /// <summary>
        /// ツールバースタックボタンを追加する処理
        /// </summary>
        /// <param name="view">ツールバースタックボタン</param>
        /// <param name="position">配置場所</param>
        public void AddToolBarTray(DependencyObject view, string position)
        {
            if (MainView != null)
            {
                // The host name is the prefix plus the position, so position "Left" looks up
                // "ToolBarTrayLeft". The found ContentControl gets the view as its content, which
                // replaces any earlier tray content.
                string TrayName = "ToolBarTray";
                (this.MainView.FindName(TrayName + position) as ContentControl).Content = view;
            }
        }

        #endregion

        #region DockService Interface Method

        /// <summary>
        /// アクティブなドッキングを設定する処理
        /// </summary>
        /// <param name="key">ビューキー</param>
        /// <param name="toFocus">フォーカスの有無</param>
        /// <remarks>指定したキーのビューをアクティブにします。アクティブなビューとは、タブが一番前に表示され、内容が表示されているビューのことを指します。</remarks>
        public void SetActiveDock(string key, bool toFocus = true)
        {
            var activeKey = key;
            // Only ContentView instances in the controller's view list are matched, and the first
            // one with the key wins. If the key is unknown, nothing happens.
            var targetView = ViewManager.views
                                        .Where((View v) => v is ContentView && ((ContentView)v).Key == activeKey)
                                        .Cast<ContentView>().FirstOrDefault();

            if(targetView != null)
            {
                // Activation is done by the parent group, so a view with no parent is left
                // unchanged.
                targetView.Parent?.Activate(targetView, toFocus);
            }
        }

        /// <summary>
        /// Dockの表示状態を切り替える処理
        /// </summary>
        /// <param name="key">Dockのキー</param>
        /// <param name="isVisible">表示状態</param>
        public void SetVisible(string key, bool isVisible)
        {
            var visibleKey = key;
            var targetView = ViewManager.views
                                        .Where((View v) => v is ContentView && ((ContentView)v).Key == visibleKey)
                                        .Cast<ContentView>().FirstOrDefault();

            if(targetView != null)
            {
                // Only the visibility flag changes. A key with no view is ignored, and nothing is
                // created for it.
                targetView.IsVisible = isVisible;
            }
        }

        /// <summary>
        /// Dockの表示状態を取得する処理
        /// </summary>
        /// <param name="key">対象のDockキー</param>
        /// <returns>Dockの表示状態</returns>
        public bool GetVisible(string key)
        {
            var visibleKey = key;

            // An unknown key returns false, the same as a hidden view, so callers cannot tell the
            // two cases apart.
            bool retValue = false;

            var targetView = ViewManager.views
                                        .Where((View v) => v is ContentView && ((ContentView)v).Key == visibleKey)
                                        .Cast<ContentView>().FirstOrDefault();

            if (targetView != null)
            {
                retValue = targetView.IsVisible;
            }

            return retValue;
        }

        #endregion

        #region ワークスペース

        /// <summary>
        /// リソース無しのツールバー段から初期化を行う
        /// </summary>
        public void SetDefaultWorkspace(string key, List<string> keys)
        {
            // While this list is set, LoadWorkspace leaves out toolbar configs whose keys are not
            // in it. Reset clears it after the load.
            this.notResourceKeys = keys;
            // The current DocumentContainer is captured before CreateWorkspace replaces the tree.
            // This lets the same document area, with its documents, be moved into the new tree.
            var document = DocumentContainer;
            CreateWorkspace();
            // Reset is queued at ApplicationIdle priority, so the reload runs after pending layout
            // and input work on the current dispatcher. Until then the new main dock area has no
            // document container.
            Dispatcher.CurrentDispatcher.BeginInvoke(FnBind.ab<string, DocumentContainer>(Reset, key, document), DispatcherPriority.ApplicationIdle);
        }

        /// <summary>
        /// リセット
        /// </summary>
        private void Reset(string key, DocumentContainer document)
        {
            // The captured document container is re-parented into the freshly built
            // MainDockContainer. LoadExec then detaches it and adds it again after the loaded
            // layout.
            MainDockContainer.Children.Add(document);
            LoadDefaultConfiguration(key);
            // The filter is cleared once, so later loads are not restricted to the keys that were
            // passed in.
            this.notResourceKeys = null;
            // Resetting to Default also clears the window layout after the built-in layout has
            // been loaded.
            if (key == Default)
            {
                ClearWindowLayout();
            }

            if (loadErrorFlg)
            {
                // A failed lookup during the load is reported once as a warning, and the flag is
                // cleared so the next load starts clean.
                MessageDialog.Show(GetResource(Message.Mes_WorkSpace_LoadError), MessageDialog.CaptionType.Warning);
                loadErrorFlg = false;
            }
        }

        /// <summary>
        /// ウインドウレイアウトをクリアする処理
        /// </summary>
        private static void ClearWindowLayout()
        {
            Parts.ClearWindowLayout(false);
        }

        /// <summary>
        /// ユーザのワークスペースのキーのリストを取得する処理
        /// </summary>
        public List<string> GetUserWorkSpaceKeyList()
        {
            // The live list is returned, not a copy, so callers see later updates.
            return UserWorkSpaceKeyList;
        }

        /// <summary>
        /// ワークスペースを保存する処理
        /// </summary>
        /// <param name="key">ワークスペースのキー</param>
        public void SaveWorkSpace(string key)
        {
            // Saving under an existing key replaces that entry, because UpdateConfiguration drops
            // the old entry before adding the new one.
            UpdateConfiguration(true, key);
        }

        /// <summary>
        /// ワークスペースの削除をする処理
        /// </summary>
        /// <param name="key">ワークスペースのキー</param>
        public void DeleteWorkSpace(string key)
        {
            // Deleting is an update that drops the key without adding a new entry.
            UpdateConfiguration(false, key);
        }

        #endregion

        #region Document

        public void RefleshDocumentView(IDocument document)
        {
            // The document-side operations are delegated to the DocumentDockManager singleton.
            DocumentDockManager.Instance.RefreshView(document);
        }

        /// <summary>
        /// ドキュメントを切り替える処理
        /// </summary>
        /// <remarks>現在のドキュメントを切り替えます。次へ送る処理か、前へ戻る処理かを指定してください。</remarks>
        /// <param name="direction">送る・戻る</param>
        public void SwitchDocument(SwitchDirection direction)
        {
            DocumentDockManager.Instance.SwitchDocument(direction);
        }

        public void SelectNextDocument()
        {

        }

        public void SelectPreviousDocument()
        {
        }

        #region ToolBar

        /// <summary>
        /// ツールバーを追加する処理
        /// </summary>
        /// <param name="key">追加するツールバーのキー</param>
        public void AddNewToolBar(string key)
        {
            var activeKey = key;
            // The new group is pinned to the left, marked as a toolbar, and fixed to vertical
            // orientation, so its items stack in a column.
            DockViewGroup ProtoFloatView = new DockViewGroup()
            {
                Dock = DockDirection.Left,
                DefalutDock = DockDirection.Left,
                IsToolBar = true,
                IsFloating = false,
                ViewOrientation = Orientation.Vertical//横にならばないよう、縦方向固定
            };

            // The content must have been registered with Regist under this key.
            DockContent dockContent = dockContents.FirstOrDefault((DockContent item) => item.Key == activeKey);

            if (dockContent == null)
            {
                Renrano.Utility.Debug.Setting.Break();
            }

            // The created view is added to the controller's view list, which lets SetVisible,
            // GetVisible and DeleteToolBar find it by key.
            var content = ViewManager.Create(dockContent);
            ViewManager.views.Add(content);
            // The group goes into the second child of MainDockContainer, which is cast to
            // DockGroup.
            ProtoFloatView.Children.Add(content);

            (MainDockContainer.Children[1] as DockGroup).Children.Add(ProtoFloatView);
        }

        /// <summary>
        /// ツールバーを削除する処理
        /// </summary>
        /// <param name="key">削除するツールバーのキー</param>
        public void DeleteToolBar(string key)
        {
            var activeKey = key;
            // The view is detached from its parent and removed from the tracked list. A missing
            // key gives a null target, so the null-conditional call skips the detach.
            var targetView = ViewManager.views
                                        .Where((View v) => v is ContentView && ((ContentView)v).Key == activeKey)
                                        .Cast<ContentView>().FirstOrDefault();

            targetView?.Detatch();

            ViewManager.views.Remove(targetView);

            DockContent dockContent = dockContents.FirstOrDefault((DockContent item) => item.Key == activeKey);

            if (dockContent == null)
            {
                Renrano.Utility.Debug.Setting.Break();
            }

            // Removing the registration means the key cannot be shown again through
            // SetVisibleToolBar or AddNewToolBar until it is registered again.
            dockContents.Remove(dockContent);

            // The ghost view with the same key, if any, is also detached and removed from the dock
            // manager's ghost list.
            var targetGhost = ViewManager.DockManager.GhostViews
                                                     .Where((GhostView v) => v?.Key == activeKey)
                                                     .Cast<GhostView>().FirstOrDefault() as GhostView;

            targetGhost?.Detatch();

            ViewManager.DockManager.GhostViews.Remove(targetGhost);
        }

        /// <summary>
        /// ツールバーの表示を設定する処理
        /// </summary>
        /// <param name="key">ツールバーのキー</param>
        /// <param name="isVisible">表示状態</param>
        public void SetVisibleToolBar(string key, bool isVisible)
        {
            var activeKey = key;
            var targetView = ViewManager.views
                                        .Where((View v) => v is ContentView && ((ContentView)v).Key == activeKey)
                                        .Cast<ContentView>().FirstOrDefault();

            // An existing toolbar only has its visibility changed.
            if (targetView != null)
            {
                targetView.IsVisible = isVisible;
            }
            else
            {
                // A toolbar that has not been created yet is built on demand, then found again in
                // the view list so the requested visibility can be applied.
                AddNewToolBar(activeKey);
                targetView = ViewManager.views
                                        .Where((View v) => v is ContentView && ((ContentView)v).Key == activeKey)
                                        .Cast<ContentView>().FirstOrDefault();
                targetView.IsVisible = isVisible;
            }
        }

        #endregion

        #endregion

        #region プログラム起動時

        /// <summary>
        /// ワークスペースを初期化する処理
        /// </summary>
        /// <param name="mainContent">メインコンテンツ</param>
        /// <param name="documentService">ドキュメントサービス</param>
        public void InitializeWorkspace(FrameworkElement mainContent, IDocumentService documentService)
        {
            // MainView is the panel that the Add*Bar methods and AddToolBarTray insert into.
            MainView = mainContent;
            DocumentService = documentService;
            // The document service is handed to the document dock manager before any container
            // exists, so document views built during the load can use it.
            DocumentDockManager.Instance.Initalize(documentService);
            
            // The main content must contain a ContentControl named "Root". Every container is
            // hosted inside it.
            this.mainRoot = (ContentControl)mainContent.FindName("Root");

            // If a workspace environment is already stored, the layout saved at the last exit
            // ("ActiveWorkspace") is restored. Otherwise the Active entry is looked up in the user
            // layouts, and the built-in default is used when it is absent.
            if (CurrentEnvironmentIOManager.CurrentWorkspaceEnvironment != null)
            {
                CreateWorkspace();
                // CreateWorkspace leaves the main dock area without a document area, so a new one
                // is added before the layout is loaded. LoadExec moves it behind the restored
                // groups.
                DocumentContainer document = new DocumentContainer();
                MainDockContainer.Children.Add(document);
                LoadConfiguration();
            }
            else
            {
                CreateWorkspace();
                DocumentContainer document = new DocumentContainer();
                MainDockContainer.Children.Add(document);
                LoadDefaultConfiguration(Active);
            }

            // A load that had to fall back to the default layout is reported here once.
            if (loadErrorFlg)
            {
                MessageDialog.Show(GetResource(Message.Mes_WorkSpace_LoadError), MessageDialog.CaptionType.Warning);
                loadErrorFlg = false;
            }
        }

        /// <summary>
        /// ワークスペースを作成する処理
        /// </summary>
        private void CreateWorkspace()
        {
            // The new tree is RibbonContainer, then HidableContainer, then MainDockContainer. The
            // four edge groups are added before the main container: top and bottom stack
            // horizontally, left and right stack vertically.
            RibbonContainer root = new RibbonContainer();

            HidableContainer hidable = new HidableContainer();
            hidable.Children.Add(new HidableDocGroup() { Dock = DockDirection.Top, Orientation = Orientation.Horizontal });
            hidable.Children.Add(new HidableDocGroup() { Dock = DockDirection.Bottom, Orientation = Orientation.Horizontal });
            hidable.Children.Add(new HidableDocGroup() { Dock = DockDirection.Left, Orientation = Orientation.Vertical });
            hidable.Children.Add(new HidableDocGroup() { Dock = DockDirection.Right, Orientation = Orientation.Vertical });

            MainDockContainer main = new MainDockContainer();

            // The old tree is released from the host before the new root is attached, and
            // GCs.RunGC runs between the two steps.
            mainRoot.Content = null;

            GCs.RunGC();

            mainRoot.Content = root;
            root.Children.Add(hidable);
            // MainDockContainer is added as the fifth child of the hidable container, after the
            // four edge groups.
            hidable.Children.Add(main);
        }

        #region ユーザーのワークスペースのキーのリストを更新

        /// <summary>
        /// ワークスペースのコンフィグレーションからユーザのワークスペースのキーのリストを更新する処理
        /// </summary>
        /// <param name="config">ワークスペースのコンフィグレーション</param>
        private void UpdateUserWorkSpaceKeyList(WorkspaceConfig config)
        {
            // A null config leaves the current list unchanged instead of clearing it.
            if (config is null)
            {
                return;
            }

            UserWorkSpaceKeyList.Clear();

            foreach (WorkspaceConfigDetail c in config.Workspace)
            {
                // The built-in keys are excluded. For example, stored keys Default, Active, "A"
                // and "B" give the list ["A", "B"]. Duplicate keys are kept in stored order.
                if (c.Key != Default && c.Key != Active)
                {
                    UserWorkSpaceKeyList.Add(c.Key);
                }
            }

        }

        #endregion

        #region コンフィグレーションを読込む処理

        /// <summary>
        /// デフォルトのコンフィグレーションを読込む処理
        /// </summary>
        /// <param name="key">ワークスペースのキー</param>
        private void LoadDefaultConfiguration(string key)
        {
            WorkspaceConfig config = null;

            //エレメントの取得
            Web.Environment environment = CurrentEnvironmentIOManager.CurrentWorkspaceEnvironment;
            // The first "Workspace" element that deserializes to a WorkspaceConfig supplies the
            // user layouts. Other element types and later matches are ignored.
            if (environment != null && environment.Elements.Count > 0)
            {
                foreach (Web.Element e in environment.Elements)
                {
                    if (e.Name == "Workspace")
                    {
                        object obj = e.GetDeserialize();
                        if (obj is WorkspaceConfig)
                        {
                            config = obj as WorkspaceConfig;
                            break;
                        }
                    }
                }
            }

            // コンフィグレーションがなかったorロードパラメータの指定がDefaultのときはロードしない
            if (key == Default || config == null || config.Workspace.Count() == 0)
            {
                // A null config makes LoadConfiguration skip the lookup and load the built-in
                // default without setting the error flag.
                LoadConfiguration(null, key);
            }
            else
            {
                LoadConfiguration(config, key);
            }

            // After the load, each ghost view held by the dock manager is attached to every loaded
            // view that has the same key. Each view in the list is cast to ContentView for the
            // comparison.
            foreach (GhostView ghostView in DockManager.Instance.GhostViews)
            {
                foreach (View view in (ViewManager.views))
                {
                    if (((ContentView)view).Key == ghostView.Key)
                    {
                        view.Ghost = ghostView;
                    }
                }
            }
        }

        /// <summary>
        /// コンフィグレーションを読込む処理
        /// </summary>
        public void LoadConfiguration()
        {
            WorkspaceConfig config = null;

            Web.Environment environment = CurrentEnvironmentIOManager.CurrentWorkspaceEnvironment;
            if (environment != null && environment.Elements.Count > 0)
            {
                foreach (Web.Element e in environment.Elements)
                {
                    // Only the exit-time layout element is read. The user layouts under
                    // "Workspace" are not used by this path.
                    if (e.Name == "ActiveWorkspace")
                    {
                        object obj = e.GetDeserialize();
                        if (obj is WorkspaceConfig)
                        {
                            config = obj as WorkspaceConfig;
                            break;
                        }
                    }
                }
            }


            // A missing element leaves config null, which loads the built-in default.
            LoadConfiguration(config, Active);

            foreach (GhostView ghostView in DockManager.Instance.GhostViews)
            {
                foreach (View view in (ViewManager.views))
                {
                    if (((ContentView)view).Key == ghostView.Key)
                    {
                        view.Ghost = ghostView;
                    }
                }
            }
        }

        /// <summary>
        /// コンフィグレーションを読込む処理
        /// </summary>
        /// <param name="config">コンフィグレーション</param>
        /// <param name="key">ワークスペースのキー</param>
        private void LoadConfiguration(WorkspaceConfig config, string key)
        {
            // Every tracked view is detached first, so a load always replaces the current layout
            // instead of merging into it.
            ClearWorkspace();

            if(config != null)
            {
                // The user key list is refreshed from every config except an AutoSave load.
                if(key != AutoSave)
                {
                    UpdateUserWorkSpaceKeyList(config);
                }
                WorkspaceConfigDetail loadWk = null;
                try
                {
                    // The loop does not stop at the first match, so the last entry with the key is
                    // used. If "A" appears twice, the second entry is loaded.
                    foreach (WorkspaceConfigDetail workspaceConfigDetail in config.Workspace)
                    {
                        if (workspaceConfigDetail.Key == key)
                        {
                            loadWk = workspaceConfigDetail;
                        }
                    }
                    if (loadWk != null)
                    {
                        LoadExec(loadWk);
                        // A successful load returns here and skips the default fallback.
                        return;
                    }
                }
                catch { }

                // This point is reached when the key was absent or the load threw. The flag makes
                // the caller show a warning, and the built-in default is loaded below.
                loadErrorFlg = true;
            }

            try
            {
                WorkspaceConfig loadWorkspace = WorkspaceConfig.GetDefault();
                if (loadWorkspace != null)
                {
                    // Only the first entry of the default config is loaded.
                    LoadExec(loadWorkspace.Workspace.FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                // A failure in the default load is not raised. Only its inner exception is written
                // to debug output.
                System.Diagnostics.Debug.WriteLine(ex.InnerException);
            }


        }

        private void LoadExec(WorkspaceConfigDetail loadWk)
        {
            // The document container is captured before the loop, because a RibbonContainer config
            // replaces mainRoot.Content and with it the tree this property reads from.
            DocumentContainer document = DocumentContainer;

            List<ViewGroup> s = new List<ViewGroup>();

            foreach (var c in loadWk.Configs)
            {
                System.Type viewType = System.Type.GetType(c.ViewType);
                // Each top-level config must create a ViewGroup. Its children are built
                // recursively, and children whose keys have no registered content are left out.
                var view = (ViewGroup)CreateInstance(c);
                if (c.Children != null)
                {
                    foreach (var childrenConfig in c.Children)
                    {
                        var child = LoadWorkspace(childrenConfig);
                        if(child != null)
                        {
                            view.Children.Add(child);
                        }
                    }
                }
                // A loaded RibbonContainer becomes the new root of the tree, replacing the one
                // built by CreateWorkspace.
                if (view is RibbonContainer)
                {
                    mainRoot.Content = view;
                }
                else if (view is FloatView && view.Children.Count > 0)
                {
                    if (view.IsDocument)
                    {
                        DocumentDockManager.Instance.RegistFloat((FloatView)view);
                    }
                    else
                    {
                        DockManager.Instance.RegistFloat((FloatView)view);
                    }

                }

                s.Add(view);
            }

            // The captured document container is moved into the main dock container of the loaded
            // tree, after the groups the config restored.
            document.Detatch();
            MainDockContainer.Children.Add(document);

            // Every DockDirection value that has no edge group yet gets one, so a config that
            // omits an edge still ends up with all edge groups. Top and Bottom stack horizontally
            // and all other directions stack vertically.
            foreach (DockDirection dd in Enum.GetValues(typeof(DockDirection)))
            {
                if (!HidableContainer.HidableDocGroups.Keys.Contains(dd))
                {
                    if (dd == DockDirection.Top || dd == DockDirection.Bottom)
                    {
                        HidableContainer.Children.Add(new HidableDocGroup() { Dock = dd, Orientation = Orientation.Horizontal });
                    }
                    else
                    {
                        HidableContainer.Children.Add(new HidableDocGroup() { Dock = dd, Orientation = Orientation.Vertical });
                    }

                }
            }
        }

        /// <summary>
        /// コンフィグを読込む処理
        /// </summary>
        /// <param name="config">コンフィグ</param>
        /// <returns>ビュー</returns>
        private View LoadWorkspace(ViewConfig config)
        {
            // A config whose key has no registered content returns null, and the caller leaves it
            // out.
            View view = CreateInstance(config);
            if (view is null)
            {
                return null;
            }
            if (config.Children != null)
            {
                foreach (ViewConfig cc in config.Children)
                {
                    if(notResourceKeys != null)
                    {
                        // When the toolbar filter is active, one toolbar child with a key outside
                        // the list makes this whole group return null. Siblings already added are
                        // dropped with it. For example, children "T1" (listed) and "T2" (not
                        // listed) remove the entire group.
                        if (cc.Key != null && cc.IsToolBar && !notResourceKeys.Contains(cc.Key))
                        {
                            return null;
                        }
                    }                    
                    var child = LoadWorkspace(cc);
                    if (child != null)
                    {
                        (view as ViewGroup).Children.Add(child);
                    }
                }
            }
            return view;
        }

        /// <summary>
        /// インスタンスを生成する処理
        /// </summary>
        /// <param name="config">コンフィグ</param>
        /// <returns>ビュー</returns>
        private View CreateInstance(ViewConfig config)
        {
            var cc = config;
            View view = null;

            // A keyed config is a leaf content view, built from the earliest registered
            // DockContent with that key. A config without a key builds its own container instance.
            if (cc.Key != null)
            {
                var key = cc.Key;
                DockContent dockContent =
                    dockContents.FirstOrDefault((DockContent item) => item.Key == key);

                if (dockContent == null)
                {
                    return null;
                }

                view = ViewManager.Create(dockContent);

                // The saved properties of the config are copied onto the created view.
                cc.CopyProperty(ref view);

                // Ghost views are left out of the tracked list. All other keyed views are recorded
                // so they can be found by key and detached on the next load.
                if (!(view is GhostView))
                {
                    ViewManager.views.Add(view);
                }
            }
            else
            {
                view = cc.CreateInstance();
            }

            return view;
        }

        #endregion

        #region コンフィグレーションをクリアする処理

        /// <summary>
        /// 全てのドッキングが解除され、コンテナから削除する処理
        /// </summary>
        private void ClearWorkspace()
        {
            foreach (View view in ViewManager.views)
            {
                // A floating view is removed by unfloating its root FloatView, and its ghost is
                // cleared.
                if (FloatingManager.IsFloat(view))
                {
                    DockManager.Instance.UnFloat((FloatView)view.GetRootView());
                    DockManager.Instance.ClearGhostView(view);
                }
                else
                {
                    // A docked hidable view has its ghost cleared before it is detached. Other
                    // docked views are only detached.
                    if (view.IsHidable)
                    {
                        DockManager.Instance.ClearGhostView(view);
                    }
                    view.Detatch();
                }
            }

            // Clearing the list after the loop ensures the next load starts with no tracked views.
            ViewManager.views.Clear();
        }

        #endregion

        #region コンフィグレーションを作成し保存する処理

        /// <summary>
        /// コンフィグレーションを作成し保存する処理
        /// </summary>
        public void SaveConfiguration()
        {

            // The config keeps the entries of the stored active layout except the old Active one,
            // and adds a freshly captured Active entry.
            WorkspaceConfig config = CreateWorkspaceConfig();

            Web.Environment environment = CurrentEnvironmentIOManager.CurrentWorkspaceEnvironment;
            if (environment == null)
            {
                // A new environment is created when none exists, so the first exit still stores a
                // layout.
                environment = new Web.Environment();
            }
            // Only the previous active layout element is replaced. Other stored elements, such as
            // user workspaces, are kept in the environment.
            foreach (Web.Element old in environment.Elements.OfType<Web.Element>().Where(el => el.Name == "ActiveWorkspace").ToList())
            {
                environment.Elements.Remove(old);
            }
            environment.Elements.Add(Web.Element.Create<WorkspaceConfig>("ActiveWorkspace", config));
            // The environment is assigned back through CurrentEnvironmentIOManager, which is how
            // the stored copy is updated.
            CurrentEnvironmentIOManager.CurrentWorkspaceEnvironment = environment;
        }

        #endregion

        #region コンフィグレーションを作成し更新処理

        /// <summary>
        /// コンフィグレーションを更新をする処理
        /// </summary>
        /// <param name="NewFlag">新規フラグ</param>
        /// <param name="key">ワークスペースのキー</param>
        public void UpdateConfiguration(bool NewFlag, string key)
        {
            // 現状の設定を閲覧し、重複しない通常状態のアクティブを残して、重複アクティブの古い方を消す                              
            WorkspaceConfig config = new WorkspaceConfig();
            // The new config starts empty and receives the entries of the stored "Workspace"
            // element, except the one being saved or deleted and the Default one.
            WorkspaceConfigDetail detail = new WorkspaceConfigDetail();
            WorkspaceConfig currentConfig = null;


            Web.Environment environment = CurrentEnvironmentIOManager.CurrentWorkspaceEnvironment;

            if (environment != null && environment.Elements.Count > 0)
            {
                foreach (Web.Element e in environment.Elements)
                {
                    if (e.Name == "Workspace")
                    {
                        if (e.GetDeserialize() is WorkspaceConfig _temp)
                        {
                            currentConfig = _temp;
                            break;
                        }
                    }
                }
            }


            if (currentConfig != null)
            {
                foreach (WorkspaceConfigDetail c in currentConfig.Workspace)
                {
                    // For example, stored entries Default, "A" and "B" give: SaveWorkSpace("A")
                    // keeps B and adds a new A; DeleteWorkSpace("B") keeps only A. Default is
                    // always dropped.
                    if (c.Key != key && c.Key != Default)
                    {
                        config.Workspace.Add(c);
                    }
                }
            }

            if (NewFlag)
            {

                // A saved layout holds the ribbon tree plus one config for each floating window
                // that is not a document.
                detail.Configs.Add(CreateConfig(RibbonContainer));

                foreach (var f in FloatingManager.Instance.FloatingWindows)
                {
                    if (!f.Key.IsDocument)
                    {
                        FloatView fv = f.Key;
                        detail.Configs.Add(CreateConfig(fv));
                    }
                }

                detail.Key = key;

                config.Workspace.Add(detail);
            }

            // The environment is replaced with a new one that holds only this "Workspace" element.
            CurrentEnvironmentIOManager.CurrentWorkspaceEnvironment = new Web.Environment()
            {
                Elements =
                {
                    Web.Element.Create<WorkspaceConfig>("Workspace", config)
                }
            };

            // The key list now matches the stored entries, so callers see the save or delete at
            // once.
            UpdateUserWorkSpaceKeyList(config);
        }

        #endregion

        #region ワークスペースコンフィグレーションを作成する処理

        /// <summary>
        /// ワークスペースコンフィグレーションを作成する処理
        /// </summary>
        private WorkspaceConfig CreateWorkspaceConfig()
        {
            WorkspaceConfig config = new WorkspaceConfig();
            WorkspaceConfigDetail detail = new WorkspaceConfigDetail();
            WorkspaceConfig currentConfig = null;
            //エレメントの取得

            Web.Environment environment = CurrentEnvironmentIOManager.CurrentWorkspaceEnvironment;
            if (environment != null && environment.Elements.Count > 0)
            {
                foreach (Web.Element e in environment.Elements)
                {
                    // The previously saved active layout is read so that any entries in it other
                    // than Active are carried over.
                    if (e.Name == "ActiveWorkspace")
                    {
                        object obj = e.GetDeserialize();
                        if (obj is WorkspaceConfig)
                        {
                            currentConfig = obj as WorkspaceConfig;
                            break;
                        }
                    }
                }
            }

            if (currentConfig != null)
            {
                foreach (WorkspaceConfigDetail c in currentConfig.Workspace)
                {
                    if (c.Key != Active)
                    {
                        config.Workspace.Add(c);
                    }
                }
            }

            // The first config is always the ribbon tree, with one config per non-document
            // floating window after it. LoadExec relies on this order when restoring.
            detail.Configs.Add(CreateConfig(RibbonContainer));

            foreach (var f in FloatingManager.Instance
                                             .FloatingWindows
                                             .Where((KeyValuePair<FloatView, FloatingWindow> fw) =>
                                             {
                                                 var temp = fw;
                                                 return temp.Key.IsDocument == false;
                                             })
                                             .Select((KeyValuePair<FloatView, FloatingWindow> fw) =>
                                             {
                                                 var temp = fw;
                                                 return temp.Key;
                                             }))
            {
                detail.Configs.Add(CreateConfig(f));
            }

            // The fresh entry is appended under Active, and the old Active entry was left out
            // above, so one saved active layout results.
            detail.Key = Active;
            config.Workspace.Add(detail);

            return config;
        }

        #endregion

        /// <summary>
        /// ビューグループからコンフィグをを作成し返す処理
        /// </summary>
        /// <param name="group">ビューグループ</param>
        /// <returns>コンフィグ</returns>
        private ViewConfig CreateConfig(ViewGroup group)
        {
            ViewConfig viewInfo = new ViewConfig(group);
            foreach (View childView in group.Children)
            {
                // Document groups and empty groups are skipped, so the saved layout holds no
                // document area and no empty groups. For example, a group holding an empty
                // subgroup and one content view is saved with only the content view.
                if (childView is ViewGroup _viewGroup)
                {
                    if (_viewGroup.IsDocument == false && _viewGroup.Children.Count > 0)
                    {
                        viewInfo.AddChild(CreateConfig(_viewGroup));
                    }
                }
                else
                {
                    // A leaf view is stored as its own ViewConfig without children.
                    viewInfo.AddChild(new ViewConfig(childView));
                }
            }
            return viewInfo;
        }

        #endregion

        #region インターフェースのプロパティ

        /// <summary>
        /// ドキュメンビューが可変出来る最大サイズ
        /// </summary>
        public Size ReservedDocumentSize
        {
            get
            {
                DocumentContainer document = DocumentContainer;
                if (document != null)
                {
                    // The document area's height is reduced by 22. For example, a 800 by 600
                    // document area gives 800 by 578.
                    return new Size(document.ActualWidth, document.ActualHeight - 22);
                }
                // Size.Empty is returned while no document container exists.
                return Size.Empty;
            }
        }

        #endregion
    }
}
