/*
 * Base for schematic drawing documents hosted as a WPF Grid. It binds one data core to an
 * SCHDrawEngine, relays the core's dirty, save and rename events, and opens or closes the modeless
 * dialogs tied to a sheet or to its project. ResetCore swaps the core, moves the event
 * subscriptions and DocConfig across, and rebuilds the document reference. Most drawing calls run
 * between BeginPaint and EndPaint and are skipped while the engine is not alive. Refresh repaints
 * everything and records the offset and scale, so CachedRefresh can shift the pixels and repaint
 * only the exposed edges. Hit tests draw pick objects into a 1x1 area and cache the result per
 * point until the next refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.IO;
using Renrano.Data.Manager;
using Renrano.Data.Web;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UserControlLibrary.DockWindow.Documents;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Debug;
using Renrano.Utility.Drawing;
using Renrano.Utility.Extension;
using ItemType = Renrano.Type.ItemType;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using Size = System.Drawing.Size;

namespace Renrano.UI.Document.SCHDocuments
{       
    // 表示：ISchDrawingDocument
    public abstract class AbstractDrawingSchTestBase : Grid, ICommandDriven, ISchDrawingDocument
    {
        /// <summary>
        /// Created once in the constructor for screen output. Every drawing, hit test and
        /// coordinate conversion below goes through this engine.
        /// </summary>
        protected SCHDrawEngine                  _drawEngine;
        /// <summary>
        /// Host window. ResetCore reads its DocumentManager, so this must be set before ResetCore
        /// runs.
        /// </summary>
        protected IRenranoWindow                _parent;
        /// <summary>
        /// Current data core, replaced by ResetCore. CommandManager, DataManager, TempDataManager,
        /// ParentProject, IsDirty and the path and name properties all read through it, so they
        /// follow a swap.
        /// </summary>
        protected IDataCore                      _lm;

        /// <summary>
        /// Requested state for the modeless dialogs. The sheet switch handles Close in its default
        /// branch, and the project method treats anything other than Visible and InVisible as
        /// closing.
        /// </summary>
        protected enum ModelessWindowState
        {
            Close,
            Visible,
            InVisible,
        }

        public abstract EditType DocumentType { get; }

        public abstract void OnKeyDown(object sender, KeyEventArgs e);

        public abstract void OnKeyUp(object sender, KeyEventArgs e);

        public abstract void Create(int width, int height);

        public abstract void SetDevice();

        public abstract void SetDeviceOpposite();

        public abstract IntPtr Handle { get; }

        public string _Title;

        public event EventHandler IsDirtyChanged;

        public event EventHandler Renamed;

        public event EventHandler Saved;

        /// <summary>
        /// Rebuilt by ResetCore and Rename; Caption and ToolTip take their text from it.
        /// </summary>
        private DocumentReference documentReference;
        private IDocumentService documentService;
        private IDocumentContainer container;
        /// <summary>
        /// Selection-coalescing ticket. 0 means no cross-reference pass is pending; a positive
        /// value counts the selection changes since the pending pass was queued.
        /// </summary>
        private long mutualSelect = 0;

        /// <summary>
        /// Order matters here. _parent is stored first and the engine is built before DrawingState
        /// is assigned, because that setter calls _drawEngine and ResetCore reads _parent; _lm is
        /// still null, so ResetCore skips the teardown of a previous core.
        /// </summary>
        public AbstractDrawingSchTestBase(IRenranoWindow parent, IDataCore lm)
        {
            _parent = parent;

            _drawEngine = new SCHDrawEngine(SCHDrawEngine.CurrentType.Screen);
            DrawingState = DrawingStates.Current;

            if (lm is IDeviceDataCore)
            {
                // Only cores that are IDeviceDataCore get the deviceblock watermark on the screen
                // engine.
                _drawEngine.SetWaterMark(SCHDrawEngine.WaterMarks.deviceblock);
            }

            ResetCore(lm);
        }

        /// <summary>
        /// Returns false and changes nothing for a null core. When a core is already attached, the
        /// handlers are detached from it and its DocConfig is copied onto the new core. The dialogs
        /// are then closed while _lm still points at the old core, because those calls are keyed by
        /// _lm.
        /// </summary>
        public virtual bool ResetCore(IDataCore newCore)
        {
            if (newCore == null)
                return false;

            if (_lm != null)
            {
                TempDataManager.SelectedObjects.SelectionChanged -= SelectedObjects_SelectionChanged;
                _lm.IsDirtyChanged -= _lm_IsDirtyChanged;

                newCore.DocConfig = _lm.DocConfig;
                _sanitize_modeless_window(ModelessWindowState.Close);
            }

            _lm = newCore;
            // Removing before adding leaves exactly one subscription, even when ResetCore is
            // called again with the core that is already attached.
            _lm.IsDirtyChanged -= _lm_IsDirtyChanged;
            _lm.IsDirtyChanged += _lm_IsDirtyChanged;
            // TempDataManager now reads through the new _lm, so the selection handler moves to the
            // new core's selection list; remove-then-add again prevents a doubled handler.
            TempDataManager.SelectedObjects.SelectionChanged -= SelectedObjects_SelectionChanged;
            TempDataManager.SelectedObjects.SelectionChanged += SelectedObjects_SelectionChanged;

            // The disposable returned by SetEditProjectIO stays in effect only while the reference
            // is built from the new core's path, name and parent project.
            using (Parts.SetEditProjectIO(_lm.DocumentPath))
            {
                this.documentReference = Renrano.UserControlLibrary.DockWindow.Documents.DocumentReference.Create(_lm.DocumentPath, _lm.DocumentName, ParentProject);
            }

            // The refresh command is issued only when the core's command manager already has an
            // edit type.
            if (CommandManager.EditType != null)
            {
                CommandManager.Commands.Refresh.Exucecute();
            }

            // When this document is already the active one, the service's opened and
            // active-changed notifications are raised again for the same object, which now carries
            // a different core.
            if (_parent.DocumentManager.ActiveDocument == this)
            {
                _parent.DocumentManager.DocumentService.OnDocumentOpened();
                _parent.DocumentManager.DocumentService.OnActiveDocumentChanged();
            }

            return true;
        }

        /// <summary>
        /// Virtual hook that returns the document itself; subclasses can return another IDocument.
        /// </summary>
        protected virtual IDocument GetContentDocument
        {
            get
            {
                return this;
            }
        }
        /// <summary>
        /// GUID string created once per instance. Identifier returns it unchanged for the object's
        /// lifetime, across ResetCore and Rename.
        /// </summary>
        private readonly string identifier = Guid.NewGuid().ToString();

        /// <summary>
        /// Passes the core's dirty-state change on as this document's IsDirtyChanged, with the
        /// document as sender.
        /// </summary>
        private void _lm_IsDirtyChanged(object sender, EventArgs e)
        {
            OnIsDirtyChanged(EventArgs.Empty);
        }

        private void SelectedObjects_SelectionChanged(object sender, EventArgs e)
        {
            this.MutualSelect();
        }

        /// <summary>
        /// Coalesces a burst of selection changes into one cross-reference pass. Example: three
        /// changes arrive in one handler run. The first sees 0, sets the ticket to 1 and queues
        /// MutualSelect(1) at Background priority; the next two only raise it to 3. The queued call
        /// finds 3 != 1 and requeues with 3, and that call matches and runs the pass once.
        /// </summary>
        private void MutualSelect()
        {
            if (0L < mutualSelect)
            {
                mutualSelect++;
                return;
            }

            // EventHandler が発火中です．
            this.Dispatcher.BeginInvoke(
                new Action<long>(MutualSelect),
                DispatcherPriority.Background,
                ++mutualSelect);
        }

        /// <summary>
        /// The loop body always returns, so it acts as a single check. A stale ticket requeues at
        /// Normal priority with the current count instead of running.
        /// </summary>
        private void MutualSelect(long time)
        {
            while (mutualSelect != time)
            {
                this.Dispatcher.BeginInvoke(new Action<long>(MutualSelect), DispatcherPriority.Normal, mutualSelect);
                return;
            }
            // Resetting to 0 before the pass means that selection changes raised during the pass
            // queue a new pass instead of being absorbed.
            mutualSelect = 0;

            Renrano.Command.Schematic.DetailCommand.CrossReferenceCommand.MutualSelect(_lm);
        }

        /// <summary>
        /// Applies the same state first to the sheet dialogs, keyed by the current core, and then
        /// to the project dialogs, keyed by ParentProject.
        /// </summary>
        protected void _sanitize_modeless_window(ModelessWindowState state)
        {
            _sanitize_modeless_window_for_sheet(state);
            _sanitize_modeless_window_for_project(state);
        }

        protected void _sanitize_modeless_window_for_sheet(ModelessWindowState state)
        {
            // Visible and InVisible only toggle the sheet dialogs; every other state closes them.
            switch (state)
            {
                case ModelessWindowState.Visible:

                    RenranoModule.UIDialog.RelativeMoveDialog_SetVisibility(_lm, true);
                    RenranoModule.UIDialog.LibraryInspectorDialog_SetVisibility(_lm, true);
                    RenranoModule.UIDialog.NetInspectorDialog_SetVisibility(_lm, true);
                    RenranoModule.UIDialog.ChangeScaleDialog_SetVisibility(_lm, true);

                    // For ghost projects the port table is also shown, hidden or closed per sheet;
                    // the project method handles it per project as well.
                    if (ParentProject != null && ParentProject.IsGhost)
                        RenranoModule.UIDialog.PortTableDialog_SetVisibility(_lm, true);

                    break;

                case ModelessWindowState.InVisible:

                    RenranoModule.UIDialog.RelativeMoveDialog_SetVisibility(_lm, false);
                    RenranoModule.UIDialog.LibraryInspectorDialog_SetVisibility(_lm, false);
                    RenranoModule.UIDialog.NetInspectorDialog_SetVisibility(_lm, false);
                    RenranoModule.UIDialog.ChangeScaleDialog_SetVisibility(_lm, false);

                    if (ParentProject != null && ParentProject.IsGhost)
                        RenranoModule.UIDialog.PortTableDialog_SetVisibility(_lm, false);

                    break;

                default:
                    
                    // The Select command runs on the core's command manager before the sheet
                    // dialogs are closed.
                    CommandManager.Commands.Select.Exucecute();
                    RenranoModule.UIDialog.RelativeMoveDialog_DoClose(_lm);
                    RenranoModule.UIDialog.LibraryInspectorDialog_DoClose(_lm);
                    RenranoModule.UIDialog.NetInspectorDialog_DoClose(_lm);
                    RenranoModule.UIDialog.ChangeScaleDialog_DoClose(_lm);

                    if (ParentProject != null && ParentProject.IsGhost)
                        RenranoModule.UIDialog.PortTableDialog_DoClose(_lm);

                    break;
            }
        }

        protected void _sanitize_modeless_window_for_project(ModelessWindowState state)
        {
            // For Visible or InVisible, the project dialogs follow whether the active drawing
            // document belongs to this document's project, not the requested state. InVisible
            // still shows them when a sibling sheet of the same project is active.
            if (state.EqualsAny(ModelessWindowState.Visible, ModelessWindowState.InVisible))
            {
                var show_tg = _is_active_project();
                RenranoModule.UIDialog.PortTableDialog_SetVisibility(ParentProject, show_tg);
                {
                    RenranoModule.UIDialog.ConnectionInfoManagerDialog_SetVisibility(ParentProject, show_tg);
                    RenranoModule.UIDialog.OldAndNewDialog_SetVisibility(ParentProject, show_tg);
                }

                // Variation settings use a wider test that also accepts an active PCB document of
                // the same project.
                show_tg = _is_active_project_with_pcb();
                RenranoModule.UIDialog.VariationSettingDialog_SetVisibility(ParentProject, show_tg);
            }
            else
            {
                // On close, the project dialogs are closed only once the project is no longer
                // listed among the open projects for this document type.
                if (!_is_open_project())
                {
                    _close_modeless_window_for_project();
                }
            }
        }

        /// <summary>
        /// 開かれているプロジェクトかどうかを判定します。
        /// </summary>
        private bool _is_open_project()
        {
            // Checks membership in the list of open projects that the document manager returns for
            // this document's type.
            return _parent.DocumentManager.GetOpenProjects(DocumentType).Contains(ParentProject);
        }

        /// <summary>
        /// アクティブプロジェクトかどうかを判定します。
        /// </summary>
        private bool _is_active_project()
        {
            // True only when the active drawing document is a Schematic or DeviceBlock document
            // whose parent project is not null and is the same project object as this document's.
            var doc = _parent.DocumentManager.ActiveDrawingDocument;
            if (doc == null)
                return false;
            if (!doc.DocumentType.EqualsAny(EditType.Schematic, EditType.DeviceBlock))
                return false;

            var project = doc.ParentProject;
            if (project == null)
                return false;
            else
                return project == ParentProject;
        }

        /// <summary>
        /// Same test as _is_active_project, with PCB added to the accepted document types.
        /// </summary>
        private bool _is_active_project_with_pcb()
        {
            var doc = _parent.DocumentManager.ActiveDrawingDocument;
            if (doc == null)
                return false;
            if (doc.DocumentType.EqualsAny(EditType.Schematic, EditType.DeviceBlock, EditType.PCB) == false)
                return false;

            var project = doc.ParentProject;
            if (project == null)
                return false;
            else
                return project == ParentProject;
        }

        /// <summary>
        /// Closes the four project-keyed dialogs without any check. CloseModelessWindowForProject
        /// calls this directly and skips the open-project test used on close.
        /// </summary>
        private void _close_modeless_window_for_project()
        {
            RenranoModule.UIDialog.VariationSettingDialog_DoClose(ParentProject);
            RenranoModule.UIDialog.PortTableDialog_DoClose(ParentProject);
            RenranoModule.UIDialog.ConnectionInfoManagerDialog_DoClose(ParentProject);
            RenranoModule.UIDialog.OldAndNewDialog_DoClose(ParentProject);
        }

        /// <summary>
        /// モードレスウインドウを閉じます。
        /// </summary>
        public void CloseModelessWindow()
        {
            // Runs the Close path for the sheet and project dialogs, then closes the filter and
            // search dialogs, which take no core or project argument.
            _sanitize_modeless_window(ModelessWindowState.Close);
            RenranoModule.UIDialog.FilterDialog_DoClose();
            RenranoModule.UIDialog.SearchDialog_DoClose();
        }

        /// <summary>
        /// プロジェクト毎のモードレスウインドウを閉じます。
        /// </summary>
        public void CloseModelessWindowForProject()
        {
            _close_modeless_window_for_project();
        }

        /// <summary>
        /// Both ICommandDriven sends go straight to the current core's command manager, without the
        /// enable check that SendAtUnitConsideration makes.
        /// </summary>
        void ICommandDriven.Send(string command)
        {
            CommandManager.Send(command);
        }

        void ICommandDriven.Send(string command, object[] args)
        {
            CommandManager.Send(command, args);
        }

        public void SendAtUnitConsideration(string command)
        {
            try
            {
                // The command string is resolved to its key so the enable check can run first; a
                // disabled command is dropped silently.
                var command_key = CommandAnalyzer.Instance.GetCommandKey(command);
                if (CommandManager.CheckEnableCommand(command_key) == false)
                    return;

                CommandManager.SendAtUnitConsideration(command);
            }
            catch (Exception e)
            {
                // Any exception is logged with the document type and the command text and then
                // swallowed, so a failing command never reaches the caller.
                Logger.Default.Out("{0}ドキュメント内で予期しない例外が発生しました。コマンド:{1}"
                    , DocumentType.ToString(), command);
                Logger.Default.Out(e.ToString());
            }
        }

        public ISchematicCommandManager CommandManager
        {
            get { return _lm.CommandManager; }
        }
        public IDataCore LibraryManager
        {
            get { return _lm; }
        }

        /// <summary>
        /// キャンバスの横幅を取得します。
        /// </summary>
        public virtual int DrawWidth
        {
            // Picture throws in this class, so DrawWidth and DrawHeight only work in subclasses
            // that override Picture or these properties.
            get { return this.Picture.Width; }
        }
        /// <summary>
        /// キャンバスの縦幅を取得します。
        /// </summary>
        public virtual int DrawHeight
        {
            get { return this.Picture.Height; }
        }
        /// <summary>
        /// 親ウィンドウを取得します。
        /// </summary>
        public IRenranoWindow ParentWindow
        {
            get { return _parent; }
        }
        /// <summary>
        /// 親プロジェクトを取得します。
        /// なければ、null を返します。
        /// </summary>
        public IProjectManager ParentProject
        {
            get { return this._lm.ParentProject; }
        }

        /// <summary>
        /// 描画機能を持たせるためのコントロールを取得します。
        /// </summary>
        public virtual System.Windows.Forms.Control Picture
        {
            // Subclasses supply the drawing control here; Focus and the size properties depend on
            // it.
            get { throw new NotImplementedException(); }
        }
        /// <summary>
        /// データ管理クラスを取得・設定します。
        /// </summary>
        public DataManager DataManager
        {
            get { return this._lm.DataManager; }
            // The value is stored only when the core already holds a non-null DataManager;
            // otherwise the assignment has no effect.
            set { if (this._lm.DataManager != null) this._lm.DataManager = value; }
        }
        /// <summary>
        /// 一時データ管理クラスを取得します。
        /// </summary>
        public TempDataManager TempDataManager
        {
            get { return this._lm.TempDataManager; }
        }
        /// <summary>
        /// 全角450で測った場合の文字列の長さを取得します。
        /// </summary>
        public Point GetTextSize(SchematicEnvironment envs, TempDataManager tempDataManager, AbstractData text, int index)
        {
            throw new NotImplementedException();
        }

        public void Show()
        {
        }

        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        public virtual void OnClosing(CancelEventArgs e)
        {
            // Only SchematicDocument instances take part in application-role tracking; other
            // document types close without it.
            var sch_document = this as SchematicDocument;

            if (sch_document != null)
            {
                Renrano.Data.Web.ApplicationRoleState.InformationRelated.OnClosing
                    ( ParentProject
                    , LibraryManager.SheetID
                    , _application_role_limit_state_changed);
            }
        }
        public virtual bool CanOpen(EventArgs e)
        {
            var sch_document = this as SchematicDocument;

            if (sch_document != null)
            {
                // Schematic documents let the role state decide for their project and sheet; every
                // other document type can always open.
                return Renrano.Data.Web.ApplicationRoleState.InformationRelated.CanOpen(ParentProject, LibraryManager.SheetID, DocumentName);
            }
            return true;
        }
        public virtual void OnOpened(EventArgs e)
        {
            var sch_document = this as SchematicDocument;

            if (sch_document != null)
            {
                // Registers this sheet with the role state, passing the role-change method and the
                // close callback. OnClosing and OnClosed pass the same role-change method.
                Renrano.Data.Web.ApplicationRoleState.InformationRelated.OnOpened
                    ( ParentProject
                    , LibraryManager.SheetID
                    , _application_role_limit_state_changed
                    , DocumentName
                    , _close_method );
            }
        }

        /// <summary>
        /// Close callback given to the role state. It runs the document service's closing step and
        /// then closes the document, so DocumentService must be assigned before it is called.
        /// </summary>
        void _close_method()
        {
            bool cancel;
            DocumentService.ClosingDocument(this, out cancel);
            DocumentService.CloseDocument(this);
        }

        /// <summary>
        /// Called through the role state when limits change. It passes on the sheet's current dirty
        /// flag and name along with _close_method.
        /// </summary>
        void _application_role_limit_state_changed()
        {
            var sch_document = this as SchematicDocument;
            if (sch_document != null)
            {
                Renrano.Data.Web.ApplicationRoleState.InformationRelated.ApplicationRoleChangedEvent
                    ( ParentProject
                    , LibraryManager.SheetID
                    , LibraryManager.IsDirty
                    , DocumentName
                    , _close_method );
            }
        }
        public virtual void OnClosed(EventArgs e)
        {
            // The dialogs are closed before the role state is told, while the core is still
            // attached.
            _sanitize_modeless_window(ModelessWindowState.Close);

            var sch_document = this as SchematicDocument;
            if (sch_document != null)
            {
                Renrano.Data.Web.ApplicationRoleState.InformationRelated.OnClosed
                    ( ParentProject
                    , LibraryManager.SheetID
                    , _application_role_limit_state_changed
                    , LibraryManager.IsDirty );
            }
        }

        public virtual void OnSaved(EventArgs e)
        {
            // The core is marked saved before IsDirtyChanged fires, so listeners that read IsDirty
            // see the saved state; Saved is raised last.
            _lm.Saved();
            OnIsDirtyChanged(EventArgs.Empty);
            if (Saved != null) Saved(this, e);
        }

        public void UnSourceChanged()
        {
            // Acts only when IsDirty reports true, and then raises IsDirtyChanged so listeners
            // read the flag again.
            if (IsDirty)
            {
                IsDirty = false;
                OnIsDirtyChanged(EventArgs.Empty);
            }
        }

        public virtual void OnIsDirtyChanged(EventArgs e)
        {
            if (IsDirtyChanged != null) IsDirtyChanged(this, e);
        }

        public virtual void OnRenamed(EventArgs e)
        {

            // Caption comes from the document reference, so a rename raises PropertyChanged for
            // Caption before Renamed.
            OnPropertyChanged(new PropertyChangedEventArgs("Caption"));

            if (Renamed != null) Renamed(this, e);
        }

        public virtual IDocumentView OpenDefaultView()
        {
            return new DocumentViewReference(this);
        }

        /// <summary>
        /// Only the document reference is rebuilt from the given path and name; the core's
        /// DocumentPath and DocumentName are left unchanged. The method always returns true.
        /// </summary>
        public virtual bool Rename(string filePath, string documentName)
        {
            using (Parts.SetEditProjectIO(filePath))
            {
                this.documentReference = Renrano.UserControlLibrary.DockWindow.Documents.DocumentReference.Create(filePath, documentName, ParentProject);
            }
            OnRenamed(EventArgs.Empty);
            return true;
        }

        public IDocumentService DocumentService
        {
            get
            {
                return documentService;
            }
            set
            {
                documentService = value;               
            }
        }

        public string Caption
        {
            get
            {
                // Short display name of the current reference; ToolTip uses the same text unless
                // it is overridden.
                return this.DocumentReference.DisplayNameShort;
            }
        }
        public virtual string ToolTip
        {
            get
            {
                return Caption;
            }
        }
        public IDocumentContainer Container
        {
            get
            {
                return container;
            }
            set
            {
                container = value;
            }
        }
        public IDocumentReference DocumentReference
        {
            get
            {
                return documentReference;
            }
        }
        // AWSのビューアプリと、このアプリの、
        // LibraryManager.IsDirtyをあわせるために、override可能とする。
        public virtual bool IsDirty
        {
            get
            {
                return _lm.IsDirty;
            }
            private set
            {
            }
        }
        public void SourceChanged()
        {
            _lm.SourceChanged();
        }

        public virtual System.Windows.Media.Color TitleColor
        {
            get
            {
                return System.Windows.Media.Color.FromRgb(0, 0x40, 0x98);
            }
        }

        public string Identifier
        {
            get
            {
                return identifier;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            if (PropertyChanged != null) PropertyChanged(this, e);
        }

        private DrawingStates drawState;
        public DrawingStates DrawingState
        {
            get => drawState;
            // The printer-mode check reads the new value, so printer mode is enabled as soon as a
            // state with the landscape flag is assigned.
            set
            {
                if ((value & DrawingStates.LandScape) != 0)
                    _drawEngine.SetPrinterMode(true);
                drawState = value;
            }
        }
        private Action<IDrawingDocument> actionAfterDocumentCreation;

        public Action<IDrawingDocument> ActionAfterDocumentCreation
        {
            get => actionAfterDocumentCreation;
            set => actionAfterDocumentCreation = value;
        }

        /// <summary>
        /// When enablePinPoint is false, the cached hit list is bypassed and each pin-point hit is
        /// replaced by the ID of its parent. IDs not found in the data manager, and pin points
        /// without a parent, are left unchanged. The copy made by ToList keeps the cached list in
        /// cachedPicIDs from being rewritten.
        /// </summary>
        public List<int> GetPicIDs
            ( SchematicEnvironment envs, DataManager dm, TempDataManager tdm
            , int mouseX, int mouseY, bool enablePinPoint)
        {
            // useCache is the inverse of enablePinPoint, so the path that maps pin points to their
            // parents always hit-tests the pixel again.
            var ret = getPicIDs(envs, dm, tdm, mouseX, mouseY, !enablePinPoint);

            if (enablePinPoint == false)
            {
                ret = ret.ToList();
                for (int i = 0; i < ret.Count; i++)
                {
                    var id = ret[i];
                    if (!dm.Objects.AllObjectsContainsKey(id))
                        continue;

                    var data = dm.Objects[id];
                    // Example: a hit on a pin point whose parent has ID 42 is reported as 42. If
                    // the parent was hit as well, 42 then appears twice in the list.
                    if (data.ObjectType == ItemType.PinPointItem && data.Parent != null)
                    ret[i] = ((data.Parent) as AbstractData).ID;
                }
            }
            return ret;
        }

        /// <summary>
        /// Hit-tests a single screen pixel by drawing pick objects into a 1x1 active area, after
        /// clearing it with uint.MaxValue. Returns an empty list when the engine is not alive.
        /// Repeated queries for the same point reuse cachedPicIDs until a refresh clears it.
        /// </summary>
        private List<int> getPicIDs(SchematicEnvironment envs, DataManager dm, TempDataManager tdm, int mouseX, int mouseY, bool useCache = true)
        {
            if (_drawEngine.Alive == false)
            {
                return new List<int>();
            }

            {
                var point = new Point(mouseX, mouseY);

                // A cached hit returns the same list object that was stored, not a copy.
                if (useCache && cachedPicIDs != null && cachedPicIDs.Type1 == point)
                    return cachedPicIDs.Type2;
            }
            _drawEngine.BeginPaint();
            // The pick target and the 1x1 active area sit on the mouse pixel, so only objects
            // covering that pixel add IDs. Hidden memo layers come from the project settings, or
            // are null when there is no parent project.
            _drawEngine.SetPicTarget(mouseX, mouseY);
            _drawEngine.EnterActiveArea(new Rectangle(mouseX, mouseY, 1, 1));
            _drawEngine.Clear(uint.MaxValue);
            _drawEngine.DrawPicObjects(envs, dm, tdm, LibraryManager.ParentProject?.ProjectEnvironment.MemoLayerSetting.HideMemoLayers);
            _drawEngine.DrawPicTempObjects(envs, dm, tdm);
            _drawEngine.DrawPicHandleObjects(envs, dm, tdm);
            this.SetDeviceOpposite();

            _drawEngine.LeaveActiveArea();
            _drawEngine.EndPaint();

            var tmp = _drawEngine.GetPicIDs();
            // The result is cached for this point. Refresh and CachedRefresh reset cachedPicIDs, so the
            // cache never outlives a redraw.
            cachedPicIDs = new Pair<Point, List<int>>(new Point(mouseX, mouseY), tmp);
            return tmp;
        }

        public List<int> GetPicIDsLogic
            ( SchematicEnvironment envs, DataManager dm, TempDataManager tdm
            , long logicX, long logicY)
        {
            int x, y;
            // Converts the logic position to screen pixels and hit-tests there with the cache
            // enabled.
            _drawEngine.GetScreenPosByDu(logicX, logicY, out x, out y);

            return getPicIDs(envs, dm, tdm, x, y, true);
        }

        public bool IsExpansionPoint(IDataCore core, AbstractData data, int mouseX, int mouseY)
        {
            return _drawEngine.IsExpansionPoint(core, data, mouseX, mouseY);
        }
        public Pair<ItemHandleType, int?> GetHandleTypeOfScreenPoint(AbstractData obj, Point point)
        {
            // The first handle area whose rectangle contains the point supplies the handle type
            // and index. With no match, the pair keeps the values its parameterless constructor
            // gave it.
            var areas = _drawEngine.GetHandleAreas(obj);
            var ret = new Pair<ItemHandleType, int?>();
            foreach (var area in areas)
            {
                var rect = area.Type3;
                if (rect.Contains(point))
                {
                    ret.Type1 = area.Type1;
                    ret.Type2 = area.Type2;
                    break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Set by BeginPointObject after the pick surface is drawn and cleared by EndPointObject.
        /// GetPointObject and GetLogicPointObject throw while it is false.
        /// </summary>
        private bool _isInPointObject;

        public void BeginPointObject(SchematicEnvironment envs, DataManager dm, TempDataManager tdm)
        {
            // When the engine is not alive the flag stays false, so a following GetPointObject
            // call throws.
            if (_drawEngine.Alive == false)
            {
                return;
            }

            _drawEngine.BeginPaint();
            _drawEngine.Clear();
            _drawEngine.DrawPicObjects(envs, dm, tdm, LibraryManager.ParentProject?.ProjectEnvironment.MemoLayerSetting.HideMemoLayers);
            _drawEngine.DrawPicTempObjects(envs, dm, tdm);
            _drawEngine.DrawPicHandleObjects(envs, dm, tdm);
            _drawEngine.EndPaint();

            _isInPointObject = true;
        }
        public void EndPointObject(SchematicEnvironment envs, DataManager dm, TempDataManager tdm)
        {
            // Ends the point-object session and then calls the subclass hook SetDeviceOpposite.
            _isInPointObject = false;
            SetDeviceOpposite();
        }
        public bool GetPointObject(int mouseX, int mouseY, out int index)
        {
            if (_isInPointObject == false)
                throw new Exception("BeginPointObject メソッドを実行してから呼び出してください。");

            int _index;
            // A hit passes the engine's index through; a miss reports index 0 and returns false.
            var flag = _drawEngine.GetPointObject(mouseX, mouseY, out _index);
            if (flag)
            {
                index = _index;
                return true;
            }
            else
            {
                index = 0;
            }
            return false;
        }
        public bool GetLogicPointObject(long logicX, long logicY, out int index)
        {
            if (_isInPointObject == false)
                throw new Exception("BeginPointObject メソッドを実行してから呼び出してください。");

            int _index;
            // Same contract as GetPointObject, but the engine tests a logic position directly.
            var flag = _drawEngine.GetDuPointObject(logicX, logicY, out _index);
            if (flag)
            {
                index = _index;
                return true;
            }
            else
            {
                index = 0;
            }
            return false;
        }
        public void SetOffset(long offsetX, long offsetY)
        {
            // The Y offset is negated here and again in GetOffsetY, so callers see the opposite Y
            // sign from the engine. Example: SetOffset(100, 250) stores (100, -250) in the engine,
            // and GetOffsetY returns 250.
            _drawEngine.SetOffset(offsetX, -offsetY);
        }
        public void SetScale(double scale)
        {
            _drawEngine.SetScale(scale);
        }
        public long GetOffsetX()
        {
            return _drawEngine.GetOffsetX();
        }
        public long GetOffsetY()
        {
            return -_drawEngine.GetOffsetY();
        }
        public double GetScale()
        {
            return _drawEngine.GetScale();
        }
        public void Clear(SchematicEnvironment envs)
        {
            // Skipped until the DocConfig reports that the image has been created.
            if (LibraryManager.DocConfig.CreatedImage == false)
            {
                return;
            }
            _drawEngine.Clear(envs);
        }

        /// <summary>
        /// 白で塗りつぶします
        /// </summary>
        public void Clear()
        {
            _drawEngine.Clear();
        }

        /// <summary>
        /// Last hit-test point and its ID list; set to null by every Refresh and CachedRefresh.
        /// </summary>
        private Pair<Point, List<int>> cachedPicIDs;
        /// <summary>
        /// Engine offset and scale recorded by the last Refresh and updated by CachedRefresh after
        /// a shift. offsetY keeps the engine's sign, not the negated value that GetOffsetY returns.
        /// </summary>
        private long offsetX;
        private long offsetY;
        private double scale;

        public void Refresh(IDataCore core, DataManager dm, TempDataManager tdm)
        {
            // The cache is dropped before the Alive check, so even a skipped redraw invalidates
            // earlier hit results.
            cachedPicIDs = null;

            if (_drawEngine.Alive == false)
            {
                return;
            }
            var envs = core.SchematicEnvironment;
            var color = envs.Colors;

            // Full repaint order: background, grid, stored objects, origin, temporary objects,
            // handle cache, handles and marks; each later step draws over the earlier ones.
            _drawEngine.BeginPaint();
            _drawEngine.Clear(envs);
            _drawEngine.DrawGrid(color.GridColor, color.SnapColor
                , envs.GridStep, envs.SnapStep
                , envs.GridEnabled, envs.SnapEnabled
                , envs.GetGridTypeClass());
            _drawEngine.DrawObjects(envs, dm, tdm, false, core.ParentProject?.ProjectEnvironment.MemoLayerSetting.HideMemoLayers);
            _drawEngine.DrawOrigin(color.OriginColor);
            _drawEngine.DrawTempObjects(envs, dm, tdm);

            // Builds the handle cache that UpdateMouseCursor queries by screen point;
            // CachedRefresh does not rebuild it.
            _drawEngine.MakeHandleCached(envs, dm, tdm);

            _drawEngine.DrawHandleObjects(envs, dm, tdm);
            _drawEngine.DrawMarkObjects(envs, dm, tdm);

            // The Temporary2Surface step runs only when the temporary data manager holds objects.
            if (0 < tdm.Objects.Objects.Count())
            {
                _drawEngine.Temporary2Surface();
            }

            // Recorded so that CachedRefresh can measure how far the view has moved since this
            // repaint.
            offsetX = _drawEngine.GetOffsetX();
            offsetY = _drawEngine.GetOffsetY();
            scale = _drawEngine.GetScale();

            // Cursor and selection rectangle are applied last, on top of everything else drawn.
            _drawEngine.SetCursor(LibraryManager);
            _drawEngine.SetSelectedArea();

            _drawEngine.EndPaint();
        }
        public void SaveCapture(string path, ImageFormat format)
        {
            // Writes the engine's current surface to the file in the requested format.
            _drawEngine.surface_.SaveFile(path, format);
        }
        public void CachedRefresh(IDataCore core, DataManager dm, TempDataManager tdm)
        {
            this.cachedPicIDs = null;

            // A change of scale affects every pixel, so it falls back to a full Refresh. The
            // comparison is an exact double equality.
            double old_scale = this.scale;
            double new_scale = _drawEngine.GetScale();

            if (old_scale != new_scale)
            {
                this.Refresh(core, dm, tdm);
                return;
            }

            Point new_point = _drawEngine.GetScreenOffsetByDuOffset(_drawEngine.GetOffsetX(), _drawEngine.GetOffsetY());
            Point old_point = _drawEngine.GetScreenOffsetByDuOffset(offsetX, offsetY);

            // Screen shift since the last recorded offsets, with X negated and Y not. Example: a
            // new X of 130 against an old X of 100 gives moveX -30; a new Y of 60 against an old Y
            // of 50 gives moveY 10.
            int moveX = -(new_point.X - old_point.X);
            int moveY = (new_point.Y - old_point.Y);

            // With no pixel shift there is nothing to redraw, and the recorded offsets stay as
            // they were.
            if (moveX == 0 && moveY == 0)
                return;

            // The offsets are updated before the Alive check, so a move made while the engine is
            // down is not replayed later.
            offsetX = _drawEngine.GetOffsetX();
            offsetY = _drawEngine.GetOffsetY();

            if (_drawEngine.Alive == false)
            {
                return;
            }

            _drawEngine.BeginPaint();
            // Cursor and selection are removed before the pixels move and applied again at the
            // end, so they are not shifted with the image.
            _drawEngine.ClearCursor(LibraryManager);
            _drawEngine.ClearSelectedArea();
            if (0 < tdm.Objects.Objects.Count())
            {
                _drawEngine.Temporary2Surface();
            }
            // Shifts the existing pixels; only the strips uncovered along the edges are repainted
            // below.
            _drawEngine.Move(moveX, moveY);

            Rectangle viewRectX = new Rectangle();
            Rectangle viewRectY = new Rectangle();

            Size size = _drawEngine.GetPrimarySize();
            // A positive moveX exposes a strip at the left edge one pixel wider than the shift; a
            // negative moveX exposes one of width -moveX at the right edge. Example on an 800x600
            // surface: moveX 20 gives (0,0,21,600), and moveX -30 gives (770,0,30,600).
            if (0 < moveX)
            {
                viewRectX.X = 0;
                viewRectX.Width = moveX + 1;

                viewRectX.Y = 0;
                viewRectX.Height = size.Height;
            }
            else if (moveX < 0)
            {
                viewRectX.X = size.Width + moveX;
                viewRectX.Width = -moveX;

                viewRectX.Y = 0;
                viewRectX.Height = size.Height;
            }

            // The same rule applies to rows: a positive moveY uncovers the top moveY+1 rows, and a
            // negative one the bottom -moveY rows, across the full width.
            if (0 < moveY)
            {
                viewRectY.X = 0;
                viewRectY.Width = size.Width;

                viewRectY.Y = 0;
                viewRectY.Height = moveY + 1;
            }
            else if (moveY < 0)
            {
                viewRectY.X = 0;
                viewRectY.Width = size.Width;

                viewRectY.Y = size.Height + moveY;
                viewRectY.Height = -moveY;
            }

            // Each exposed strip is repainted with the same sequence as Refresh, clipped to the
            // strip by EnterActiveArea.
            if (!viewRectX.IsEmpty)
            {
                var envs = core.SchematicEnvironment;
                var color = envs.Colors;

                _drawEngine.EnterActiveArea(viewRectX);
                _drawEngine.Clear(envs);
                _drawEngine.DrawGrid(color.GridColor, color.SnapColor
                    , envs.GridStep, envs.SnapStep
                    , envs.GridEnabled, envs.SnapEnabled
                    , envs.GetGridTypeClass());
                _drawEngine.DrawObjects(envs, dm, tdm, false, core.ParentProject?.ProjectEnvironment.MemoLayerSetting.HideMemoLayers);
                _drawEngine.DrawOrigin(color.OriginColor);
                _drawEngine.DrawTempObjects(envs, dm, tdm);

                _drawEngine.DrawHandleObjects(envs, dm, tdm);
                _drawEngine.DrawMarkObjects(envs, dm, tdm);
                _drawEngine.LeaveActiveArea();

                // When both strips exist, the row strip is shortened by the column strip's width
                // and moved right of it when the column strip is on the left, so the corner is
                // painted once. Example: (0,0,21,600) and (0,590,800,10) turn the row strip into
                // (21,590,779,10).
                if (!viewRectY.IsEmpty)
                {
                    if (viewRectX.X == 0)
                        viewRectY.X = viewRectX.Width;
                    viewRectY.Width = viewRectY.Width - viewRectX.Width;
                }
            }
            if (!viewRectY.IsEmpty)
            {
                var envs = core.SchematicEnvironment;
                var color = envs.Colors;

                _drawEngine.EnterActiveArea(viewRectY);
                _drawEngine.Clear(envs);
                _drawEngine.DrawGrid(color.GridColor, color.SnapColor
                    , envs.GridStep, envs.SnapStep
                    , envs.GridEnabled, envs.SnapEnabled
                    , envs.GetGridTypeClass());
                _drawEngine.DrawObjects(envs, dm, tdm, false, core.ParentProject?.ProjectEnvironment.MemoLayerSetting.HideMemoLayers);
                _drawEngine.DrawOrigin(color.OriginColor);
                _drawEngine.DrawTempObjects(envs, dm, tdm);

                _drawEngine.DrawHandleObjects(envs, dm, tdm);
                _drawEngine.DrawMarkObjects(envs, dm, tdm);
                _drawEngine.LeaveActiveArea();
            }
            // Repeats the Temporary2Surface step made before Move, under the same temporary-object
            // condition.
            if (0 < tdm.Objects.Objects.Count())
            {
                _drawEngine.Temporary2Surface();
            }

            _drawEngine.SetCursor(LibraryManager);
            _drawEngine.SetSelectedArea();
            _drawEngine.EndPaint();
        }
        public void ClearMouseCursor()
        {
            // Setting Cursor to null removes the element's own cursor, so WPF falls back to the
            // inherited one.
            this.Cursor = null;
        }

        public void UpdateMouseCursor(int x, int y)
        {
            UpdateMouseCursor(x, y, false, false);
        }

        public void UpdateMouseCursor(int x, int y, bool mirrorCursor, bool rotateCursor)
        {
            // Reads the handle cache built during Refresh; the handle index in Type1 is not used
            // here.
            Pair<int, ItemHandleType> res = _drawEngine.GetHandleTypeCacheOfScreenPoint(x, y);

            Cursor cursor = null;
            ItemHandleType kind = res.Type2;
            // None, and any handle type without a case of its own, leaves the cursor null.
            switch (kind)
            {
                case ItemHandleType.None:
                    break;

                case ItemHandleType.WholeBox:
                case ItemHandleType.StartLine:
                case ItemHandleType.MiddleLine:
                case ItemHandleType.EndLine:
                    cursor = Cursors.SizeAll;
                    break;

                case ItemHandleType.StartPoint:
                case ItemHandleType.EndPoint:
                    // rotateCursor swaps the horizontal and vertical resize cursors for the point
                    // and corner handles.
                    if (rotateCursor)
                        cursor = Cursors.SizeNS;
                    else
                        cursor = Cursors.SizeWE;
                    break;

                case ItemHandleType.StartPointRgn:
                case ItemHandleType.EndPointRgn:
                    if (rotateCursor)
                        cursor = Cursors.SizeWE;
                    else
                        cursor = Cursors.SizeNS;
                    break;

                case ItemHandleType.MiddlePoint:
                    if (rotateCursor)
                        cursor = Cursors.SizeNS;
                    else
                        cursor = Cursors.SizeWE;
                    break;

                case ItemHandleType.LeftTop:
                    if (rotateCursor)
                        cursor = Cursors.SizeNS;
                    else
                        cursor = Cursors.SizeWE;
                    break;

                case ItemHandleType.RightTop:
                    if (rotateCursor)
                        cursor = Cursors.SizeWE;
                    else
                        cursor = Cursors.SizeNS;
                    break;

                case ItemHandleType.LeftBottom:
                    if (rotateCursor)
                        cursor = Cursors.SizeNS;
                    else
                        cursor = Cursors.SizeWE;
                    break;

                case ItemHandleType.RightBottom:
                    if (rotateCursor)
                        cursor = Cursors.SizeWE;
                    else
                        cursor = Cursors.SizeNS;
                    break;

                case ItemHandleType.LeftMiddle:
                    cursor = Cursors.SizeNESW;
                    break;

                case ItemHandleType.TopMiddle:
                    cursor = Cursors.SizeNWSE;
                    break;

                // Among the edge handles only RightMiddle reacts to mirrorCursor; the other edges
                // use fixed diagonal cursors.
                case ItemHandleType.RightMiddle:
                    if (mirrorCursor)
                        cursor = Cursors.SizeNS;
                    else
                        cursor = Cursors.SizeWE;
                    break;

                case ItemHandleType.BottomMiddle:
                    cursor = Cursors.SizeNESW;
                    break;

                case ItemHandleType.Chamferring:
                    // Chamfer handles switch between the two diagonal cursors when exactly one of
                    // mirror and rotate is set; with both set the two switches cancel. Example:
                    // Chamferring with mirror true and rotate false gives SizeNWSE, and with both
                    // true it gives SizeNESW.
                    if (mirrorCursor ^ rotateCursor)
                        cursor = Cursors.SizeNWSE;
                    else
                        cursor = Cursors.SizeNESW;
                    break;

                case ItemHandleType.TopRightChamferring:
                    if (mirrorCursor ^ rotateCursor)
                        cursor = Cursors.SizeNESW;
                    else
                        cursor = Cursors.SizeNWSE;
                    break;

                case ItemHandleType.TopLeftChamferring:
                    if (mirrorCursor ^ rotateCursor)
                        cursor = Cursors.SizeNESW;
                    else
                        cursor = Cursors.SizeNWSE;
                    break;

                case ItemHandleType.BottomLeftChamferring:
                    if (mirrorCursor ^ rotateCursor)
                        cursor = Cursors.SizeNWSE;
                    else
                        cursor = Cursors.SizeNESW;
                    break;

                case ItemHandleType.BottomRightChamferring:
                    if (mirrorCursor ^ rotateCursor)
                        cursor = Cursors.SizeNESW;
                    else
                        cursor = Cursors.SizeNWSE;
                    break;

                case ItemHandleType.Rotate:
                    cursor = Cursors.SizeNESW;
                    break;

                case ItemHandleType.Pin:
                    cursor = Cursors.Hand;
                    break;

                case ItemHandleType.Check:
                case ItemHandleType.Mark:
                    cursor = System.Windows.Input.Cursors.Cross;
                    break;

                default:
                    break;
            }

            // Applied to this element, replacing any cursor set earlier.
            this.Cursor = cursor;
        }

        /// <summary>
        /// Each of these three methods draws one layer inside its own paint bracket and does
        /// nothing while the engine is not alive. DrawDataObjects passes no hidden memo layers,
        /// unlike Refresh.
        /// </summary>
        public void DrawDataObjects(SchematicEnvironment envs, DataManager dm, TempDataManager tdm)
        {
            if (_drawEngine.Alive == false)
            {
                return;
            }
            _drawEngine.BeginPaint();
            _drawEngine.DrawObjects(envs, dm, tdm, false);
            _drawEngine.EndPaint();
        }
        public void DrawTempObjects(SchematicEnvironment envs, DataManager dm, TempDataManager tdm)
        {
            if (_drawEngine.Alive == false)
            {
                return;
            }
            _drawEngine.BeginPaint();
            _drawEngine.DrawTempObjects(envs, dm, tdm);
            _drawEngine.EndPaint();
        }
        public void DrawHandleObjects(SchematicEnvironment envs, DataManager dm, TempDataManager tdm)
        {
            if (_drawEngine.Alive == false)
            {
                return;
            }
            _drawEngine.BeginPaint();
            _drawEngine.DrawHandleObjects(envs, dm, tdm);
            _drawEngine.EndPaint();
        }
        /// <summary>
        /// BeforeDrawTemporary and AfterDrawTemporary run the same engine step, without a paint
        /// bracket.
        /// </summary>
        public void BeforeDrawTemporary()
        {
            _drawEngine.Temporary2Surface();
        }
        public void AfterDrawTemporary()
        {
            _drawEngine.Temporary2Surface();
        }

        /// <summary>
        /// 画面上の点と図面上の点の比率を取得します
        /// </summary>
        public double GetScaleOfDisplayPoint()
        {
            return _drawEngine.GetScale();
        }

        /// <summary>
        /// 画面上の点と図面上の点の比率を設定します
        /// </summary>
        public void SetScaleOfDisplayPoint(double scale)
        {
            // Delegates to SetScale; GetScaleOfDisplayPoint reads the same engine scale.
            SetScale(scale);
        }

        /// <summary>
        /// du座標からワールド絶対座標への変換
        /// </summary>
        public Point GetDu2WorldPoint(PointL point)
        {
            int x, y;
            if (_drawEngine.GetScreenPosByDu(point.X, point.Y, out x, out y))
            {
                // The element's screen position comes from mapping its own origin and is added to
                // the control-relative pixel. Example: engine position (40, 25) with the element
                // at screen (300, 200) gives (340, 225). A failed conversion returns (0, 0).
                var offsetPoint = this.PointToScreen(new System.Windows.Point());

                return new Point(x + (int)offsetPoint.X, y + (int)offsetPoint.Y);
            }
            return new Point();
        }
        /// <summary>
        /// du座標からコントロールの相対座標への変換
        /// </summary>
        public Point GetDu2ScreenPoint(PointL point)
        {
            int x, y;
            if (_drawEngine.GetScreenPosByDu(point.X, point.Y, out x, out y))
            {
                return new Point(x, y);
            }
            return new Point();
        }
        /// <summary>
        /// ワールド絶対座標から、du座標への変換
        /// </summary>
        public PointL GetWorldPoint2Du(Point point)
        {
            long x, y;
            // A failed conversion yields the default PointL instead of an error; GetScreenPoint2Du
            // behaves the same way.
            if (_drawEngine.GetDuByWorldPos(point.X, point.Y, out x, out y))
            {
                return new PointL(x, y);
            }
            return new PointL();
        }
        /// <summary>
        /// コントロールの相対座標から、du座標への変換
        /// </summary>
        public PointL GetScreenPoint2Du(Point point)
        {
            long x, y;
            if (_drawEngine.GetDuByScreenPos(point.X, point.Y, out x, out y))
            {
                return new PointL(x, y);
            }
            return new PointL();
        }
        /// <summary>
        /// コントロール相対ベクトルを、du単位ベクトルへと変換
        /// </summary>
        public SizeL GetDuSizeByScreenSize(Size size)
        {
            return _drawEngine.GetDuSizeByScreenSize(size.Width, size.Height);
        }
        /// <summary>
        /// コントロール相対ベクトルを、du単位ベクトルへと変換
        /// </summary>
        public Size GetScreenSizeByDuSize(SizeL size)
        {
            return _drawEngine.GetScreenSizeByDuSize(size.Width, size.Height);
        }

        public void MoveOffsetByWorldPoint(Point point)
        {
        }

        public void MoveOffsetByScreenPoint(Point point)
        {
        }


        /// <summary>
        /// 十字架カーソルを描画します。
        /// </summary>
        public void SetCursor(long x, long y, uint lineColor)
        {
            // Each overlay method from here to ClearSelectedArea draws or clears one overlay
            // inside its own paint bracket and is skipped while the engine is not alive.
            if (_drawEngine.Alive == false)
            {
                return;
            }

            _drawEngine.BeginPaint();
            _drawEngine.SetCursor(LibraryManager, x, y, lineColor);
            _drawEngine.EndPaint();
        }

        /// <summary>
        /// 十字架カーソルをビューポートの外に追い出します。
        /// </summary>
        public void ClearCursor()
        {
            if (_drawEngine.Alive == false)
            {
                return;
            }

            _drawEngine.BeginPaint();
            _drawEngine.ClearCursor(LibraryManager);
            _drawEngine.EndPaint();
        }

        /// <summary>
        /// 矩形選択範囲を描画します。
        /// </summary>
        public void SetSelectedArea(long x1, long y1, long x2, long y2, uint lineColor)
        {
            if (_drawEngine.Alive == false)
            {
                return;
            }

            _drawEngine.BeginPaint();
            _drawEngine.SetSelectedArea(x1, y1, x2, y2, lineColor);
            _drawEngine.EndPaint();
        }

        public void SetXorFillArea(long x1, long y1, long x2, long y2, uint lineColor, uint fillColor)
        {
            if (_drawEngine.Alive == false)
            {
                return;
            }

            _drawEngine.BeginPaint();
            _drawEngine.SetXorFillArea(x1, y1, x2, y2, lineColor, fillColor);
            _drawEngine.EndPaint();
        }

        /// <summary>
        /// 矩形選択範囲をビューポートの外に追い出します。
        /// </summary>
        public void ClearSelectedArea()
        {
            if (_drawEngine.Alive == false)
            {
                return;
            }

            _drawEngine.BeginPaint();
            _drawEngine.ClearSelectedArea();
            _drawEngine.EndPaint();
        }

        public void ReleaseCached()
        {
            ObjectPool.ClearAll();
        }

        public void Focus()
        {
            // Focus goes to the control from Picture, so it throws in this class unless a subclass
            // overrides Picture.
            Picture.Focus();
        }

        public AbstractHdcSurface PrimarySurface
        {
            get
            {
                return _drawEngine.GetSurface();
            }
        }

        public string DocumentPath
        {
            // Path and name are stored on the core, not on the document reference. Setting them
            // does not rebuild the reference or raise Renamed.
            get { return LibraryManager.DocumentPath; }
            set { LibraryManager.DocumentPath = value; }
        }

        public string DocumentName
        {
            get { return LibraryManager.DocumentName; }
            set { LibraryManager.DocumentName = value; }
        }

        public string ObjectName
        {
            // Stored in DocConfig, which ResetCore copies to a new core, so the value survives a
            // core swap.
            get { return LibraryManager.DocConfig.ObjectName; }
            set { LibraryManager.DocConfig.ObjectName = value; }
        }

        /// <summary>
        /// Held only by this document and not passed on to the core.
        /// </summary>
        private AbstractHeader _header;
        public AbstractHeader Header
        {
            get
            {
                return _header;
            }
            set
            {
                _header = value;
            }
        }

        /// <summary>
        /// Returns -1 and adds nothing when an attribute text already has an equal shared
        /// attribute. Otherwise it adds a new attribute text at (x, y) and returns its ID.
        /// </summary>
        public int AddAttribute(string attribute, long x, long y)
        {
            // ２重に挿入されるバグを修正するため
            // 挿入前に存在がないかどうかを検査
            foreach (var id in DataManager.Objects.AttributeTextIDs)
            {
                if(DataManager.Objects[id].SharedAttribute.Equals(attribute))
                    return -1;
            }

            // Font, size, bold, italic, underline and alignment come from the shared settings for
            // AttributeItem.
            var modeS = LibraryManager.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);
            var attr = new AttributeText
                (  attribute, ""
                 , modeS.SharedFont, modeS.SharedFontSize, 0
                 , modeS.SharedIsBold, modeS.SharedIsItalic, modeS.SharedIsUnderline
                 , false, true
                 , x, y, 0, modeS.SharedAlign);

            DataManager.Objects.Add(attr);

            // The ID is read after the object has been added to the data manager.
            return attr.ID;
        }

        /// <summary>
        /// The explicit IDocument.Loaded forwards subscriptions to the element's own routed Loaded
        /// event.
        /// </summary>
        event RoutedEventHandler IDocument.Loaded
        {
            add
            {
                Loaded += value;
            }
            remove
            {
                Loaded -= value;
            }
        }
    }

}
