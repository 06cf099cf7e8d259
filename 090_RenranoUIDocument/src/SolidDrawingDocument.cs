/*
 * Hosts a 3D viewer control (_viewer) that shows the scene of a solid data core, and exposes it to
 * the docking framework as a drawing document. The constructor keeps the window and data core,
 * builds the document reference and picks the document type from the kind of data core. Loading is
 * deferred to the first Loaded event, which attaches the scene's visualization context to the
 * viewer. Key presses and middle-button presses on the viewer are forwarded to the data core's
 * command manager. Render mode, part visibility, axis, antialiasing, perspective and SSAO are kept
 * mirrored from the viewer into the shared Solid3DViewerSeting object. Dispose sets a flag that
 * later display updates check, then disposes the viewer and the data core; most 2D drawing members
 * of IDrawingDocument do nothing or return fixed values.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using Renrano.QualenixVisualize.Shared.Enums;
using Renrano.UserControlLibrary.DockWindow.Documents;

using LM = System.LM;
using QM = System.Renrano_;
using Renrano.Data.Solid;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Interface.Manager;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Interface.UI.Dialog.Type;
using System.ComponentModel;
using OV = Renrano.QualenixVisualize.Pcb3DAssembler;
using System.IO;
using DrawType = Renrano.Interface.UI.Document.DrawingStates;
using Renrano.Interface.UI.Document;
using Renrano.Data.Web;


namespace Renrano.UI.Document
{
    /// <summary>
    /// SolidDrawingDocument.xaml の相互作用ロジック
    /// </summary>
    public partial class SolidDrawingDocument : Grid, ISolidDrawingDocument
    {
        #region フィールド

        /// <summary>
        /// 親ウィンドウ
        /// </summary>
        protected Interface.UI.Window.IRenranoWindow _parent;

        /// <summary>
        /// Solid情報
        /// </summary>
        protected ISolidDataCore _solid_data_core;

        /// <summary>
        /// ビューワー破棄済みフラグ
        /// </summary>
        bool _visualize_control_disposed = false;

        /// <summary>
        /// ドキュメントのサービス
        /// </summary>
        IDocumentService _document_service;

        /// <summary>
        /// ドキュメントのコンテナ
        /// </summary>
        IDocumentContainer _container;

        /// <summary>
        /// ドキュメントの種類
        /// </summary>
        EditType _document_type;

        /// <summary>
        /// テストハンドル
        /// </summary>
        readonly IntPtr _handle = IntPtr.Zero;

        /// <summary>
        /// ドキュメントの識別子
        /// </summary>
        string _identifier;

        /// <summary>
        /// 参照
        /// </summary>
        IDocumentReference _document_reference;

        /// <summary>
        /// ソリッド3D表示ビューアの設定
        /// </summary>
        readonly Solid3DViewerSeting _solid3d_viewer_seting = new Solid3DViewerSeting();

        /// <summary>
        /// ヘッダー情報
        /// </summary>
        AbstractHeader _header;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SolidDrawingDocument(Interface.UI.Window.IRenranoWindow parent, ISolidDataCore solid_data_core)
        {
            // InitializeComponent has to run before anything else here because it creates _viewer,
            // which the event subscriptions below use.
            InitializeComponent();
            _parent = parent;
            _solid_data_core = solid_data_core;
            // Caption and ToolTip read from this reference, and Rename replaces it, so it is the
            // source of the displayed name after a rename.
            _document_reference = UserControlLibrary.DockWindow.Documents.DocumentReference.Create(solid_data_core.DocumentPath, solid_data_core.DoucmentName, solid_data_core.ParentProject);
            // Identifier is set only here, from the data core's path; Rename builds a new
            // reference but leaves the identifier unchanged.
            Identifier = solid_data_core.DocumentPath;

            _viewer.ViewerMouseDown += _viewer_mouse_down;
            _viewer.ViewerMouseUp += _viewer_mouse_up;
            _viewer.KeyDown += _viewer_key_down;
            // Attaching the visualization context waits for the Loaded event; that handler removes
            // itself, so the work runs only on the first load.
            Loaded += _soliddrawingdocument_loaded;
            // Document type is chosen by the kind of data core: a data core that is not
            // IPcbSolidDataCore gives Solid, a PCB data core with IsIdf true gives IdfSolid, and
            // any other PCB data core gives PcbSolid.
            if (!(solid_data_core is IPcbSolidDataCore pcbSolidDataStore))
            {
                DocumentType = EditType.Solid;
                return;
            }
            if (pcbSolidDataStore.IsIdf)
            {
                // The IDF case presets ShadedWithEdges before the context is attached, and
                // _update_display_settings later reads the viewer's mode back into the settings
                // flags.
                _viewer.RenderMode = RenderMode.ShadedWithEdges;
                DocumentType = EditType.IdfSolid;
                return;
            }

            DocumentType = EditType.PcbSolid;
        }

        #endregion

        #region イベントハンドラ

        /// <summary>
        /// キーダウン押下イベント
        /// </summary>
        private void _viewer_key_down(object sender, KeyEventArgs e)
        {
            // The viewer's key is turned into a string, combined with the current key state by
            // KeyState, and run through the KeyDown command of the data core's command manager.
            var key_state = KeyState.Instance.GetNowStateKeyFormat(_get_key_string(e));
            CommandManager.Commands.KeyDown.Exucecute(key_state);
        }

        /// <summary>
        /// IMEを考慮したキー文字列を取得する
        /// </summary>
        private string _get_key_string(KeyEventArgs e) => e switch
        {
            { Key: Key.ImeProcessed } => e.ImeProcessedKey.ToString(),
            _ => e.Key.ToString(),
        };

        /// <summary>
        /// グリッドがロードされたときです
        /// </summary>
        private void _soliddrawingdocument_loaded(object sender, RoutedEventArgs e)
        {
            // The context hookup runs inside a fresh progress section with a navigator at step
            // 0.5, so the progress display shows the import message while the viewer initializes.
            using (ProgressNavigator.CreateSection_FreshProgress())
            using (var client = ProgressNavigator.CreateNavigator(QM.Message(LM.Message.Mes_RunningImport), null))
            {
                client.CurrentStep = 0.5;

                // Removing the handler before adding it ensures it is registered only once, even
                // if this code runs again for the same context.
                _solid_data_core.SceneController.QualenixVisualizeContext.InitializationFailed -= _odavisualizecontext_initializationfailed;
                _solid_data_core.SceneController.QualenixVisualizeContext.InitializationFailed += _odavisualizecontext_initializationfailed;

                // Assigning the context is what starts the viewer's initialization; a failure
                // raises InitializationFailed, which the handler subscribed above turns into
                // closing this document.
                _viewer.QualenixVisualizeContext = _solid_data_core.SceneController.QualenixVisualizeContext;
                _update_display_settings();
            }

            // The missing-files report is shown only for PCB data cores, and is skipped once
            // Dispose has set the disposed flag.
            if (_solid_data_core is IPcbSolidDataCore pcbSolidDataCore && !_visualize_control_disposed)
                pcbSolidDataCore.ShowMissingFilesWhenAny();

            // Unsubscribing makes this handler one-shot, so a later Loaded event does not attach
            // the context or show the missing-files report again.
            Loaded -= _soliddrawingdocument_loaded;
        }

        /// <summary>
        /// ビューの初期化残念
        /// </summary>
        private void _odavisualizecontext_initializationfailed(Exception obj)
        {
            // The handler first detaches itself from the context, then closes this document
            // through the parent window's document manager, and finally shows a warning dialog.
            _solid_data_core.SceneController.QualenixVisualizeContext.InitializationFailed -= _odavisualizecontext_initializationfailed;
            _parent.DocumentManager.CloseDocument(this);
            RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_ProcessingFailed), MessageDialog_CaptionType.Warning);
        }

        /// <summary>
        /// マウスボタンを上げる
        /// </summary>
        private void _viewer_mouse_up(object sender, QualenixVisualizeControl.wpf.ViewerMouseButtonEventArgs e)
        {
            // Only the middle button is forwarded to the command manager; all other buttons are
            // left to the viewer.
            if (e.MouseButton == MouseButton.Middle)
            {
                CommandManager.Commands.MiddleMouseUp.Exucecute();
            }
        }

        /// <summary>
        /// マウスボタンを押す
        /// </summary>
        private void _viewer_mouse_down(object sender, QualenixVisualizeControl.wpf.ViewerMouseButtonEventArgs e)
        {
            // Like the mouse-up handler, this forwards only a middle-button press and ignores the
            // other buttons.
            if (e.MouseButton == MouseButton.Middle)
            {
                CommandManager.Commands.MiddleMouseDown.Exucecute();
            }
        }

        /// <summary>
        /// 表示設定を更新する
        /// </summary>
        private void _update_display_settings()
        {
            // After Dispose the viewer is already disposed, so reading its state here is skipped.
            if (_visualize_control_disposed)
            {
                return;
            }

            // The render mode is read back from the viewer rather than imposed, so the settings
            // match the mode the viewer ended up with, for example ShadedWithEdges preset for IDF
            // documents.
            var currentRenderMode = _viewer.RenderMode;
            //表示設定の更新
            //ビューワの方で親コントロールで初期化するときにモードを切り替えているので
            //レンダリングモードが変更されているかどうかを見て、親が決定したモードを使用する。
            _set_display_render_mode_settings(currentRenderMode);

            // Part visibility is copied only when the scene controller implements IPartVisibility;
            // otherwise PartsVisiable keeps its previous value.
            if (_solid_data_core.SceneController is OV.IPartVisibility sceneController)
            {
                Solid3DViewerSeting.PartsVisiable = sceneController.PartVisible;
            }

            // These three flags are copied from the viewer, so the settings object follows the
            // viewer and never the other way round.
            Solid3DViewerSeting.AntiAliasedIsEnable = _viewer.EnableAntiAliasedRendering;
            Solid3DViewerSeting.PerspectiveIsEnable = _viewer.EnablePerspective;
            Solid3DViewerSeting.SSAOIsEnable = _viewer.EnableSSAO;
        }

        /// <summary>
        /// 表示のレンダリングモードの設定を行います
        /// </summary>
        private void _set_display_render_mode_settings(RenderMode render_mode)
        {
            // Each handled mode leaves exactly one of the four mode flags true and calls
            // OnPropertyChanged explicitly for that flag after setting it. Any other RenderMode
            // value leaves all four flags unchanged.
            switch (render_mode)
            {
                // Wireframe2D and Wireframe3D both map to WireframeMode, so the settings do not
                // tell the two wireframe modes apart.
                case RenderMode.Wireframe2D:
                case RenderMode.Wireframe3D:
                    Solid3DViewerSeting.WireframeMode = true;
                    Solid3DViewerSeting.OnPropertyChanged(nameof(Solid3DViewerSeting.WireframeMode));
                    Solid3DViewerSeting.ShadedMode = false;
                    Solid3DViewerSeting.ShadedWithEdgesMode = false;
                    Solid3DViewerSeting.X_RayMode = false;
                    break;
                case RenderMode.Shaded:
                    Solid3DViewerSeting.WireframeMode = false;
                    Solid3DViewerSeting.ShadedMode = true;
                    Solid3DViewerSeting.OnPropertyChanged(nameof(Solid3DViewerSeting.ShadedMode));
                    Solid3DViewerSeting.ShadedWithEdgesMode = false;
                    Solid3DViewerSeting.X_RayMode = false;
                    break;
                case RenderMode.ShadedWithEdges:
                    Solid3DViewerSeting.WireframeMode = false;
                    Solid3DViewerSeting.ShadedMode = false;
                    Solid3DViewerSeting.ShadedWithEdgesMode = true;
                    Solid3DViewerSeting.OnPropertyChanged(nameof(Solid3DViewerSeting.ShadedWithEdgesMode));
                    Solid3DViewerSeting.X_RayMode = false;
                    break;
                case RenderMode.X_Ray:
                    Solid3DViewerSeting.WireframeMode = false;
                    Solid3DViewerSeting.ShadedMode = false;
                    Solid3DViewerSeting.ShadedWithEdgesMode = false;
                    Solid3DViewerSeting.X_RayMode = true;
                    Solid3DViewerSeting.OnPropertyChanged(nameof(Solid3DViewerSeting.X_RayMode));
                    break;
            }
        }

        #endregion

        #region パブリック メソッド

        /// <summary>
        /// ドキュメントをクローズします
        /// </summary>
        public void Dispose()
        {
            // The disposed flag is set first so that the Loaded, Refresh and display-update code
            // that runs later sees it and leaves the disposed viewer alone.
            try
            {
                _visualize_control_disposed = true;
                // The null-conditional chain lets Dispose run even when the data core, its scene
                // controller or its context is missing.
                if (_solid_data_core?.SceneController?.QualenixVisualizeContext != null)
                {
                    _solid_data_core.SceneController.QualenixVisualizeContext.InitializationFailed -= _odavisualizecontext_initializationfailed;
                }

                // After the failure handler is detached, the viewer is disposed before the data
                // core that supplied its context.
                _viewer?.Dispose();

                // The document owns the data core passed to its constructor and disposes it when
                // it closes.
                _solid_data_core?.Dispose();

                // Any exception in these steps is swallowed by the empty catch below, so a failure
                // in one step stops the remaining steps without reaching the caller.
                GCs.RunGC();
            }
            catch { }
        }

        /// <summary>
        /// Solid情報を取得します
        /// </summary>
        public ISolidDataCore SolidDataCore => _solid_data_core;


        /// <summary>
        /// PcbDataCore情報を取得します
        /// </summary>
        public IPCBDataCore ParentPcbDataCore => SolidDataCore?.ParentPcbDataCore;

        /// <summary>
        /// コマンドを管理するインスタンスを取得する
        /// </summary>
        public ISolidCommandManager CommandManager => _solid_data_core.CommandManager;

        /// <summary>
        /// 親ウィンドウを取得します
        /// </summary>
        public Interface.UI.Window.IRenranoWindow ParentWindow => _parent;

        /// <summary>
        /// ドキュメントのサービスを取得する
        /// </summary>
        public IDocumentService DocumentService
        {
            // Stored as given; this class does not read the service itself.
            get => _document_service;
            set => _document_service = value;
        }

        /// <summary>
        /// ドキュメントの名前
        /// </summary>
        public string Caption => DocumentReference.DisplayNameShort;

        /// <summary>
        /// ドキュメントの表示ツールチップ
        /// </summary>
        public string ToolTip => Caption;

        /// <summary>
        /// コンテナに追加するドキュメント
        /// </summary>
        public IDocumentContainer Container
        {
            // Stored as given; this class does not read the container itself.
            get => _container;
            set => _container = value;
        }

        /// <summary>
        /// ドキュメントの参照
        /// </summary>
        public IDocumentReference DocumentReference => _document_reference;

        /// <summary>
        /// ダーティかどうかを取得するコントローラーです
        /// </summary>
        public virtual bool IsDirty => false;

        /// <summary>
        /// ソース変更
        /// </summary>
        public void SourceChanged()
        {

        }

        /// <summary>
        /// タイトルバーの背景色
        /// </summary>
        public virtual Color TitleColor => Color.FromRgb(0, 64, 152);

        /// <summary>
        /// ドキュメントの種類
        /// </summary>
        public EditType DocumentType
        {
            // The setter is private and only the constructor assigns the type, so it stays fixed
            // for the life of the document.
            get => _document_type;
            private set => _document_type = value;
        }

        /// <summary>
        /// テストハンドル
        /// </summary>
        public virtual IntPtr Handle => _handle;

        /// <summary>
        /// ドキュメントの識別子
        /// </summary>
        public string Identifier
        {
            // Set once in the constructor from the data core's document path.
            get => _identifier;
            private set => _identifier = value;
        }

        /// <summary>
        /// コマンドを発行する
        /// このメソッドは使わない。
        /// CommandManager.Sendを直接呼び出す。
        /// </summary>
        public void Send(string command)
        {
            // Both Send overloads pass the command straight to the data core's command manager
            // with no checks.
            CommandManager.Send(command);
        }

        /// <summary>
        /// 引数付きでコマンドを送る
        /// </summary>
        /// <param name="command">送るコマンド</param>
        /// <param name="args">第二引数以降のオブジェクトは引数のリスト</param>
        public void Send(string command, object[] args)
        {
            CommandManager.Send(command, args);
        }

        /// <summary>
        /// ドキュメントごとの単位を考慮してコマンドを発行する
        /// </summary>
        public void SendAtUnitConsideration(string command)
        {
            try
            {
                // The command key is extracted from the text and checked against the command
                // manager first, so a command this document does not support is dropped without
                // sending or logging.
                var key = CommandAnalyzer.Instance.GetCommandKey(command);

                //サポート外のコマンドは無視する
                if (!CommandManager.CheckEnableCommand(key)) return;

                CommandManager.SendAtUnitConsideration(command);
            }
            catch (Exception e)
            {
                // Any exception from parsing, checking or sending is logged with the document type
                // and command text, then the exception itself; nothing is rethrown to the caller.
                Logger.Default.Out("Failed Command. DocType[{0}] Command[{1}]", new object[] { DocumentType.ToString(), command });
                Logger.Default.Out(e.ToString());
            }
        }

        /// <summary>
        /// ダーティ
        /// </summary>
        public event EventHandler IsDirtyChanged;

        /// <summary>
        /// 名前が変更された
        /// </summary>
        public event EventHandler Renamed;

        /// <summary>
        /// 保存
        /// </summary>
        public event EventHandler Saved;

        /// <summary>
        /// プロパティが変更された
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 閉じる前のイベントハンドラです
        /// </summary>
        public virtual void OnClosing(CancelEventArgs e)
        {

        }

        /// <summary>
        /// 開くことができるかどうかを返します
        /// </summary>
        public virtual bool CanOpen(EventArgs e) => true;

        /// <summary>
        /// オープンしたイベントハンドラ
        /// </summary>
        public virtual void OnOpened(EventArgs e)
        {

        }

        /// <summary>
        /// 閉じたイベントハンドラとして機能する
        /// </summary>
        public virtual void OnClosed(EventArgs e)
        {

        }

        /// <summary>
        /// 保存されたイベントハンドラ
        /// </summary>
        public virtual void OnSaved(EventArgs e)
        {
            // IsDirtyChanged is raised before Saved, although IsDirty here always reports false.
            OnIsDirtyChanged(EventArgs.Empty);
            Saved?.Invoke(this, e);
        }

        /// <summary>
        /// 名前を変更したイベントハンドラとして機能する
        /// </summary>
        public virtual void OnRenamed(EventArgs e)
        {
            // Listeners see a PropertyChanged for DocumentName first, then the Renamed event.
            OnPropertyChanged(new PropertyChangedEventArgs(nameof(DocumentName)));
            Renamed?.Invoke(this, e);
        }

        /// <summary>
        /// 規定のビューを開きます
        /// </summary>
        public virtual IDocumentView OpenDefaultView() => new DocumentViewReference(this);

        /// <summary>
        /// ソース未対応
        /// </summary>
        public void UnSourceChanged()
        {

        }

        /// <summary>
        /// 名前変更
        /// </summary>
        public virtual bool Rename(string filePath, string documentName)
        {
            // With a data core the new reference keeps its parent project; without one it is built
            // from the path and name alone.
            if (_solid_data_core != null)
                _document_reference = UserControlLibrary.DockWindow.Documents.DocumentReference.Create(filePath, documentName, _solid_data_core.ParentProject);
            else
                _document_reference = UserControlLibrary.DockWindow.Documents.DocumentReference.Create(filePath, documentName);
            // Rename always returns true, and Identifier keeps the value set in the constructor.
            OnRenamed(EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// プロパティを変更
        /// </summary>
        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // Raised with this document as sender for every property notification this class
            // sends.
            PropertyChanged?.Invoke(this, e);
        }

        /// <summary>
        /// 保存状態のイベントハンドラとして機能する
        /// </summary>
        protected virtual void OnIsDirtyChanged(EventArgs e)
        {
            IsDirtyChanged?.Invoke(this, e);
        }
        #endregion

        #region ISolidDrawingDocumentメソッド

        /// <summary>
        /// データからリフレッシュする
        /// </summary>
        public void Refresh()
        {
            //SolidDataがnullならどうしようもないんで終了する。
            if (_solid_data_core == null) return;

            // The callback gets a nullable bool: false shows a warning and stops, null stops
            // silently, and only true goes on to reattach the context.
            _solid_data_core.RunInitializationWithProgressDialog(loaded_callback =>
            {
                switch (loaded_callback)
                {
                    case false:
                        RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.Mes_ProcessingFailed), MessageDialog_CaptionType.Warning);
                        return;
                    case null:
                        return;
                }

                using (ProgressNavigator.CreateSection_FreshProgress())
                using (var client = ProgressNavigator.CreateNavigator(QM.Message(LM.Message.Mes_RunningImport), null))
                {
                    client.CurrentStep = 0.5;
                    // The context is reassigned as on first load, but InitializationFailed is not
                    // subscribed again here.
                    _viewer.QualenixVisualizeContext = _solid_data_core.SceneController.QualenixVisualizeContext;
                    _update_display_settings();
                }

                // Same rule as on first load: the missing-files report is only for PCB data cores
                // and only while the document is not disposed.
                if (_solid_data_core is IPcbSolidDataCore pcb_data_core && !_visualize_control_disposed)
                    pcb_data_core.ShowMissingFilesWhenAny();
            });
        }

        /// <summary>
        /// データからリジェネ
        /// </summary>
        public void Regen()
        {
            //SolidDataがnullならどうしようもないんで終了する。
            if (_solid_data_core == null) return;

            // PCB data cores regenerate through their own progress dialog and then refresh the
            // viewer; other data cores only regenerate the viewer inside a progress section.
            if (_solid_data_core is IPcbSolidDataCore pcb_data_core)
            {
                pcb_data_core.RunRegenWithProgressDialog(loaded_callback =>
                {
                    // A false result leaves the viewer and settings as they were.
                    if (!loaded_callback)
                        return;

                    using (ProgressNavigator.CreateSection_FreshProgress())
                    using (var client = ProgressNavigator.CreateNavigator(QM.Message(LM.Message.Mes_RunningImport), null))
                    {
                        // Settings are updated before the viewer regenerates, and the step moves
                        // to 0.5 only after that update.
                        _update_display_settings();
                        client.CurrentStep = 0.5;
                        _viewer.Regen();
                        // After a PCB regen the camera is reset to the kSW view; the non-PCB
                        // branch keeps the current view.
                        Set3DView(ViewType.kSW);
                    }
                });
            }
            else
            {
                using (ProgressNavigator.CreateSection_FreshProgress())
                using (var client = ProgressNavigator.CreateNavigator(QM.Message(LM.Message.Mes_RunningImport), null))
                {
                    _viewer.Regen();
                }
            }
        }

        /// <summary>
        /// 3D表示の拡大縮小表示
        /// </summary>
        public void Zoom(ZoomType zoom_type)
        {
            // Zoom and view changes go straight to the viewer and do not touch
            // Solid3DViewerSeting.
            _viewer.Zoom(zoom_type);
        }

        /// <summary>
        /// 3D表示のビュー切り替え
        /// </summary>
        public void Set3DView(ViewType type)
        {
            _viewer.Set3DView(type);
        }

        /// <summary>
        /// 部品の表示状態を切り替える
        /// </summary>
        public void ToggleParts()
        {
            // Both a missing data core and a scene controller without IPartVisibility make this
            // toggle do nothing.
            if (_solid_data_core == null) return;

            if (_solid_data_core.SceneController is not OV.IPartVisibility sceneController) return;

            // The controller's flag is flipped and copied to the settings, then UpdateViewer
            // redraws so the change becomes visible.
            sceneController.PartVisible = !sceneController.PartVisible;
            Solid3DViewerSeting.PartsVisiable = sceneController.PartVisible;
            _viewer.UpdateViewer();
        }

        /// <summary>
        /// 座標軸の表示状態を切り替える
        /// </summary>
        public void ToggleAxis()
        {
            // The viewer's IsShowOriginPoint is the source of truth; the settings only mirror it
            // after the flip.
            _viewer.IsShowOriginPoint = !_viewer.IsShowOriginPoint;
            Solid3DViewerSeting.AxisIsEnable = _viewer.IsShowOriginPoint;
        }

        /// <summary>
        /// モデルのレンダリングモードを変更する
        /// </summary>
        public void SetRenderMode(RenderMode render_mode)
        {
            // The same progress section as loading is shown while the viewer switches mode.
            using (ProgressNavigator.CreateSection_FreshProgress())
            using (var client = ProgressNavigator.CreateNavigator(QM.Message(LM.Message.Mes_RunningImport), null))
            {
                client.CurrentStep = 0.5;
                _viewer.RenderMode = render_mode;
                // Here the flags follow the requested mode directly, unlike
                // _update_display_settings, which reads the mode back from the viewer.
                _set_display_render_mode_settings(render_mode);
            }
        }

        /// <summary>
        /// アンチエイリアスのオン/オフを切り替える
        /// </summary>
        public void ToggleAntiAliased()
        {
            // The toggles below share one pattern: flip the viewer property, then copy the
            // viewer's new value into the settings so bound UI stays in step.
            _viewer.EnableAntiAliasedRendering = !_viewer.EnableAntiAliasedRendering;
            Solid3DViewerSeting.AntiAliasedIsEnable = _viewer.EnableAntiAliasedRendering;
        }

        /// <summary>
        /// 遠近感の有無を切り替える
        /// </summary>
        public void TogglePerspective()
        {
            // Perspective is toggled the same way: the viewer's value is flipped first and the
            // settings copy it.
            _viewer.EnablePerspective = !_viewer.EnablePerspective;
            Solid3DViewerSeting.PerspectiveIsEnable = _viewer.EnablePerspective;
        }

        /// <summary>
        /// SSAOの有無を切り替える
        /// </summary>
        public void ToggleSSAO()
        {
            // SSAO is toggled the same way: the viewer's value is flipped first and the settings
            // copy it.
            _viewer.EnableSSAO = !_viewer.EnableSSAO;
            Solid3DViewerSeting.SSAOIsEnable = _viewer.EnableSSAO;
        }

        /// <summary>
        /// アップデートビュー
        /// </summary>
        public void UpdateViewer()
        {
            // Redraws the viewer without changing any settings; ToggleParts also calls it after
            // changing part visibility.
            _viewer.UpdateViewer();
        }

        /// <summary>
        /// 選択されてるコンポーネントに移動する
        /// </summary>
        public void PanToHighlighted()
        {
            // Both selection helpers act on the viewer only; the command manager is not involved.
            _viewer.PanToHighlighted();
        }

        /// <summary>
        /// 選択をクリアする
        /// </summary>
        public void ClearSelectionSet()
        {
            _viewer.ClearSelectionSet();
        }

        /// <summary>
        /// DocumentHeader情報を取得または設定します
        /// </summary>
        public AbstractHeader Header
        {
            // Stored as given; this class does not use the header itself.
            get => _header;
            set => _header = value;
        }

        /// <summary>
        /// PcbDataCoreIDを取得する
        /// </summary>
        public string PcbDataCoreId => SolidDataCore?.PcbDataCoreId;

        /// <summary>
        /// ソリッド3D表示ビューアの設定を取得する
        /// </summary>
        public Solid3DViewerSeting Solid3DViewerSeting => _solid3d_viewer_seting;

        #endregion

        #region IDrawingDocumentメソッド

        /// <summary>
        /// 表示する
        /// </summary>
        public void Show()
        {

        }

        /// <summary>
        /// キーダウン
        /// </summary>
        public void OnKeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// キーアップ
        /// </summary>
        public void OnKeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// 保存状態のイベントハンドラとして機能する
        /// </summary>
        void IDrawingDocument.OnIsDirtyChanged(EventArgs e)
        {
            // The explicit interface member forwards to the protected virtual method, so
            // IDrawingDocument callers and derived classes raise the same IsDirtyChanged event.
            OnIsDirtyChanged(e);
        }

        /// <summary>
        /// 表示座標の倍率を取得する
        /// </summary>
        public double GetScaleOfDisplayPoint() => -1d;

        /// <summary>
        /// 表示座標の倍率を設定する
        /// </summary>
        public void SetScaleOfDisplayPoint(double scale)
        {

        }

        /// <summary>
        /// DU座標からワールド座標に変換する
        /// </summary>
        public System.Drawing.Point GetDu2WorldPoint(System.Drawing.PointL point) => default;

        /// <summary>
        /// DU座標からスクリーン座標に変換する
        /// </summary>
        public System.Drawing.Point GetDu2ScreenPoint(System.Drawing.PointL point) => default;

        /// <summary>
        /// ワールド座標からDU座標に変換する
        /// </summary>
        public System.Drawing.PointL GetWorldPoint2Du(System.Drawing.Point point) => default;

        /// <summary>
        /// スクリーン座標からDU座標に変換する
        /// </summary>
        public System.Drawing.PointL GetScreenPoint2Du(System.Drawing.Point point) => default;

        /// <summary>
        /// ワールド座標でオフセットを移動する
        /// </summary>
        public void MoveOffsetByWorldPoint(System.Drawing.Point point)
        {

        }

        /// <summary>
        /// スクリーン座標でオフセットを移動する
        /// </summary>
        public void MoveOffsetByScreenPoint(System.Drawing.Point point)
        {

        }

        /// <summary>
        /// スクリーンサイズからDUサイズを取得する
        /// </summary>
        public System.Drawing.SizeL GetDuSizeByScreenSize(System.Drawing.Size size) => default;

        /// <summary>
        /// DUサイズからスクリーンサイズを取得する
        /// </summary>
        public System.Drawing.Size GetScreenSizeByDuSize(System.Drawing.SizeL size) => default;

        /// <summary>
        /// マウスカーソルを更新する
        /// </summary>
        public void UpdateMouseCursor(int x, int y)
        {

        }

        /// <summary>
        /// マウスカーソルを更新する
        /// </summary>
        public void UpdateMouseCursor(int x, int y, bool mirrorCursor, bool rotateCursor)
        {

        }

        /// <summary>
        /// マウスカーソルをクリアする
        /// </summary>
        public void ClearMouseCursor()
        {

        }

        /// <summary>
        /// モードレスウィンドウを閉じる
        /// </summary>
        public void CloseModelessWindow()
        {

        }

        /// <summary>
        /// プロジェクトのモードレスウィンドウを閉じる
        /// </summary>
        public void CloseModelessWindowForProject()
        {

        }

        /// <summary>
        /// 一時描画の前処理
        /// </summary>
        public void BeforeDrawTemporary()
        {

        }

        /// <summary>
        /// 一時描画の後処理
        /// </summary>
        public void AfterDrawTemporary()
        {

        }

        /// <summary>
        /// カーソルを設定する
        /// </summary>
        public void SetCursor(long x, long y, uint lineColor)
        {

        }

        /// <summary>
        /// カーソルをクリアする
        /// </summary>
        public void ClearCursor()
        {

        }

        /// <summary>
        /// 選択範囲を設定する
        /// </summary>
        public void SetSelectedArea(long x1, long y1, long x2, long y2, uint lineColor)
        {

        }

        /// <summary>
        /// XOR塗りつぶし範囲を設定する
        /// </summary>
        public void SetXorFillArea(long x1, long y1, long x2, long y2, uint lineColor, uint fillColor)
        {

        }

        /// <summary>
        /// 選択範囲をクリアする
        /// </summary>
        public void ClearSelectedArea()
        {

        }

        /// <summary>
        /// 作成する
        /// </summary>
        public void Create(int width, int height)
        {

        }

        /// <summary>
        /// デバイスを設定する
        /// </summary>
        public void SetDevice()
        {

        }

        /// <summary>
        /// 反対側のデバイスを設定する
        /// </summary>
        public void SetDeviceOpposite()
        {

        }

        /// <summary>
        /// クリアする
        /// </summary>
        public void Clear()
        {

        }

        /// <summary>
        /// オフセットを設定する
        /// </summary>
        public void SetOffset(long offsetX, long offsetY)
        {

        }

        /// <summary>
        /// 倍率を設定する
        /// </summary>
        public void SetScale(double scale)
        {

        }

        /// <summary>
        /// オフセットXを取得する
        /// </summary>
        public long GetOffsetX() => -1L;

        /// <summary>
        /// オフセットYを取得する
        /// </summary>
        public long GetOffsetY() => -1L;

        /// <summary>
        /// 倍率を取得する
        /// </summary>
        public double GetScale() => -1d;

        /// <summary>
        /// キャッシュを解放する
        /// </summary>
        public void ReleaseCached()
        {

        }

        /// <summary>
        /// 描画状態
        /// </summary>
        public DrawType DrawingState
        {
            // This document always reports Normal, and any value assigned is discarded.
            get => DrawType.Normal;
            set { }
        }

        /// <summary>
        /// ドキュメント作成後の処理
        /// </summary>
        public Action<IDrawingDocument> ActionAfterDocumentCreation
        {
            // Always null, and the setter discards the value, so no action runs after creation
            // through this document.
            get => null;
            set { }
        }

        /// <summary>
        /// 描画幅
        /// </summary>
        public int DrawWidth => (int)Width;

        /// <summary>
        /// 描画高さ
        /// </summary>
        public int DrawHeight => (int)Height;

        /// <summary>
        /// 親プロジェクト
        /// </summary>
        public IProjectManager ParentProject => _solid_data_core?.ParentProject;

        /// <summary>
        /// タイトル
        /// </summary>
        public string Title
        {
            // Title, DocumentName and ObjectName all return the data core's document name, and
            // their setters ignore the assigned value.
            get => _solid_data_core.DoucmentName;
            set { }
        }

        /// <summary>
        /// 描画コントロール
        /// </summary>
        public System.Windows.Forms.Control Picture => null;

        /// <summary>
        /// プライマリサーフェス
        /// </summary>
        public Utility.Drawing.AbstractHdcSurface PrimarySurface => null;

        /// <summary>
        /// ドキュメントのパス
        /// </summary>
        public string DocumentPath
        {
            // The path always comes from the data core; assigning a value has no effect.
            get => _solid_data_core.DocumentPath;
            set { }
        }

        /// <summary>
        /// ドキュメントの名前
        /// </summary>
        public string DocumentName
        {
            // Rename does not change this value, because it is read from the data core rather than
            // from the document reference.
            get => _solid_data_core.DoucmentName;
            set { }
        }

        /// <summary>
        /// オブジェクトの名前
        /// </summary>
        public string ObjectName
        {
            // Same source as Title and DocumentName; the setter is ignored.
            get => _solid_data_core.DoucmentName;
            set { }
        }

        /// <summary>
        /// ロードされた
        /// </summary>
        event RoutedEventHandler IDocument.Loaded
        {
            // The interface event forwards to the element's own Loaded event, so interface
            // subscribers get the same event that the constructor uses for the context hookup.
            add => Loaded += value;
            remove => Loaded -= value;
        }

        #endregion
    }
}
