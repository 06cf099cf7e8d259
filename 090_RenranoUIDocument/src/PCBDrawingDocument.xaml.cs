using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.UI.Document.PopupMenu;
using Renrano.UserControlLibrary.Forms;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Input;
using DRAW = Renrano.Drawing.Ex.CSharp;
using PCBEventHandler = Renrano.Data.Web.ApplicationRoleState.InformationRelated;
using Rectangle = System.Drawing.Rectangle;
using StringConverter = Renrano.Utility.Converter.StringConverter;
using EDIT = Renrano.Type.EditType;
using Manager = Renrano.Interface.Manager;
using WPF = System.Windows.Input;
using Interface = Renrano.Interface;
using Type = Renrano.Type;
using Utility = Renrano.Utility;
using UserControlLibrary = Renrano.UserControlLibrary;

namespace Renrano.UI.Document
{
    /// <summary>
    /// PCBDrawingDocument.xaml の相互作用ロジック
    /// </summary>
    public abstract partial class PCBDrawingDocument : Grid, IPCBDrawingDocument
    {
        #region メンバ

        /// <summary>
        /// 描画エンジン
        /// </summary>
        protected DRAW::PreciselyScaledPCBDrawEngine _draw_engine = null;

        /// <summary>
        /// 親ウインドウ
        /// </summary>
        protected IRenranoWindow _parent = null; 
        
        /// <summary>
        /// ライブラリ
        /// </summary>
        protected Manager::IPCBDataCore _lm = null;

        /// <summary>
        /// マウス移動中か
        /// </summary>
        private long _is_mouse_move_task_intrupt = 0;

        /// <summary>
        /// 
        /// </summary>
        private bool _is_lbutton_down = false;

        /// <summary>
        /// マウス位置
        /// </summary>
        private System.Drawing.Point _mouse_position = new System.Drawing.Point();

        /// <summary>
        /// 
        /// </summary>
        private RoutedEventHandler _focused = null;

        /// <summary>
        /// 
        /// </summary>
        private Key _get_keys = Key.None;

        /// <summary>
        /// 描画状態
        /// </summary>
        private DrawingStates _drawing_state;

        /// <summary>
        /// 
        /// </summary>
        private Action<IDrawingDocument> _action = null;

        /// <summary>
        /// マウスオーバードキュメントのプロパティ
        /// </summary>
        private Pair<System.Drawing.Point, List<AbstractData>> _picture_beforebefore = null;

        /// <summary>
        /// マウスオーバードキュメントのプロパティ
        /// </summary>
        private Pair<System.Drawing.Point, List<AbstractData>> _picture_before = null;

        ///////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// 画面作成済みか
        /// </summary>
        private bool _created_image = false;

        /// <summary>
        /// オフセットＸ
        /// </summary>
        private long _offx = new long();

        /// <summary>
        /// オフセットＹ
        /// </summary>
        private long _offy = new long();

        /// <summary>
        /// スケール
        /// </summary>
        private double _scale = new double();

        /// <summary>
        /// 
        /// </summary>
        private Cursor _default_cursor = null;


        ///////////////////////////////////////////////////////////////////////////////////////////

        /// <summary>
        /// 
        /// </summary>
        private IDocumentService _service = null;

        /// <summary>
        /// 
        /// </summary>
        private IDocumentContainer _container = null;

        /// <summary>
        /// 
        /// </summary>
        private string _title = null;

        /// <summary>
        /// 
        /// </summary>
        private EventHandler _is_dirty_changed_event;

        /// <summary>
        /// 
        /// </summary>
        private EventHandler _renamed_event;

        /// <summary>
        /// 
        /// </summary>
        private EventHandler _saved_event;

        /// <summary>
        /// ドキュメントの場所情報
        /// </summary>
        private IDocumentReference _document_reference = null;

        /// <summary>
        /// 
        /// </summary>
        private PropertyChangedEventHandler _property_changed_event = null;

        #endregion メンバ
        #region プロパティ

        ///**********************************************************************************
        ///
        ///**********************************************************************************
        /// <summary>
        /// Override プロパティ
        /// </summary>
        public abstract EDIT DocumentType
        {
            // Each derived document supplies its edit type; SendAtUnitConsideration writes it into
            // its log entry when a command fails.
            get;
        }

        /// <summary>
        /// 
        /// </summary>
        protected virtual IDocument GetContentDocument
        {
            get
            {
                // By default the document itself is what _dispatch compares with, and assigns to,
                // the manager's ActiveDocument; a derived class can return a different IDocument
                // for that comparison.
                return this;
            }
        }
        /// <summary>
        /// True from construction until the first lazy resize. Resize sets it and RazyResize clears
        /// it, and while it is true both the paint handler and SetDevice skip copying, so a surface
        /// of the old size is not blitted onto a control that is still being resized.
        /// </summary>
        private bool _is_need_set_display = true;

        /// <summary>
        /// Replaced on every wheel event in _dispatch: the previous source is cancelled and
        /// disposed before a new one is stored.
        /// </summary>
        private CancellationTokenSource _wheel_ts = new CancellationTokenSource();
        /// <summary>
        /// Replaced the same way on each mouse move that reaches the active drawing document.
        /// </summary>
        private CancellationTokenSource _move_ts = new CancellationTokenSource();

        #endregion プロパティ
        #region コンストラクタ

        /// <summary>
        /// 
        /// </summary>
        public PCBDrawingDocument(IRenranoWindow parent, Manager::IPCBDataCore lm)
        {
            // Runs first so that the elements declared in the markup exist before anything below
            // uses them or hooks their events.
            InitializeComponent();

            _parent = parent;
            // The engine is created before DrawingState is assigned, because the setter calls
            // SetPrinterMode on it when the value contains the Printing flag.
            _draw_engine = new DRAW::PreciselyScaledPCBDrawEngine();
            DrawingState = DrawingStates.OpenFitting;

            // _lm is still null here, so ResetCore skips the carry-over block and only binds the
            // core. _initialize_event comes afterwards, so no paint or mouse handler can run
            // before _lm is set.
            ResetCore(lm);
            _initialize_event();
        }

        #endregion コンストラクタ
        #region パブリックメソッド

        /// <summary>
        /// 新しいデータコアでリセットする
        /// </summary>
        /// <param name="new_core">新しいデータコア</param>
        /// <returns></returns>
        public virtual bool ResetCore(Manager::IPCBDataCore new_core)
        {
            // A null core is refused with false, and the current binding stays untouched.
            if (new_core == null)
            {
                return false;
            }

            // A skeleton core is materialized first, and everything below works on the
            // materialized core rather than on the one passed in.
            if (new_core.IsSkeleton)
            {
                new_core = new_core.Materialize();
            }

            // This block runs only when an existing core is being replaced. The old core's
            // handlers are detached and its values copied while _lm still points at it.
            if (_lm != null)
            {
                //既存のデータ継承
                PCBTempDataManager.SelectedObjects.SelectionChanged -= _selectedobjects_selectionchanged;
                _lm.IsDirtyChanged -= _lm_isdirtychanged;
                // The old environment releases its handlers before its values are read below.
                _lm.Environment.SafeReleaseHandler();

                try
                {
                    // Every instance property of the new environment's runtime type, public or
                    // not, is considered. One is copied from the old environment when its type is
                    // primitive or string, it carries XmlIgnore, and it has a setter. For example,
                    // an XmlIgnore bool that is true on the old environment becomes true on the
                    // new one, while an int without XmlIgnore keeps the new core's value. GetValue
                    // reads the old environment through a PropertyInfo taken from the new
                    // environment's type.
                    foreach (var ft in new_core.Environment.GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.SetProperty))
                    {
                        // Skips any property whose reported type is null.
                        if (ft.PropertyType == null) continue;

                        if (ft.PropertyType.IsPrimitive || ft.PropertyType.Equals(typeof(string)))
                        {
                            var a1 = ft.GetCustomAttributes(typeof(System.Xml.Serialization.XmlIgnoreAttribute), true);
                            if (a1.Length > 0)
                            {
                                if (ft.SetMethod != null)
                                {
                                    ft.SetValue(new_core.Environment, ft.GetValue(_lm.Environment, null), null);
                                }
                            }
                        }
                    }

                    // _lm has not been reassigned yet, so the Select command and the dialog closes
                    // inside this call act on the old core.
                    _sanitize_modeless_window(EnSanitizeModelessWindow.CloseModelessWindow);
                }
                catch
                {
                    // A failure in the copy or in the dialog close goes to
                    // Utility.Debug.Setting.Break, and the rebind below carries on with the new
                    // core.
                    Utility.Debug.Setting.Break();
                }
            }

            // From here on every property that reads through _lm, such as CommandManager,
            // TempDataManager and Environment, refers to the new core.
            _lm = new_core;
            // The handler is removed before it is added, so passing the same core again still
            // leaves exactly one subscription.
            _lm.IsDirtyChanged -= _lm_isdirtychanged;
            _lm.IsDirtyChanged += _lm_isdirtychanged;

            // PCBTempDataManager now resolves through the new _lm, so this subscribes to the new
            // core's selection. Earlier in this method the same expression referred to the old
            // core's temp data.
            PCBTempDataManager.SelectedObjects.SelectionChanged -= _selectedobjects_selectionchanged;
            PCBTempDataManager.SelectedObjects.SelectionChanged += _selectedobjects_selectionchanged;

            // The document reference is rebuilt from the new core's path and name inside a
            // SetEditProjectIO scope, which ends as soon as the reference exists.
            using (Data.IO.Parts.SetEditProjectIO(_lm.DocumentPath))
            {
                _document_reference = UserControlLibrary::DockWindow.Documents.DocumentReference.Create(_lm.DocumentPath, _lm.DoucmentName, ParentProject);
            }
            // The section returned by the core wraps the setup below and is disposed at the end of
            // the block.
            using (var entry = _lm.CreateSection_SheetMultiEntryCommand())
            {
                // While the command manager carries an edit type, custom-move drawing is switched
                // off on the new environment.
                if (_lm.CommandManager.EditType != null)
                {
                    _lm.Environment.IsDrawCustomMove = false;
                }

                // When the core is swapped on the document that is already active, the service
                // raises its opened and active-changed notifications again so that listeners pick
                // up the new core.
                if (_parent.DocumentManager.ActiveDocument == this)
                {
                    _parent.DocumentManager.DocumentService.OnDocumentOpened();
                    _parent.DocumentManager.DocumentService.OnActiveDocumentChanged();
                }

                // A fresh draw setting is built from the new core's PCB design setting and handed
                // to the engine, replacing whatever the previous core had set.
                var setting = new DRAW::PcbDrawingSetting();
                setting.SetPCBDesignSetting(new_core.Environment.PCBDesignSetting);
                _draw_engine.SetDrawSetting(setting);
            }
                
            // With an edit type present, the new core is redrawn at once through its Refresh
            // command.
            if (_lm.CommandManager.EditType != null)
            {
                _lm.CommandManager.Commands.Refresh.Exucecute();
            }

            // The font check is queued on the dispatcher, so it runs after ResetCore has returned
            // and after any work already queued ahead of it.
            this.Dispatcher.BeginInvoke(new Action(() => _lm.CheckFontInPCB()));

            return true;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _lm_isdirtychanged(object sender, EventArgs e)
        {
            // Relays the core's dirty change as this document's IsDirtyChanged, with this document
            // as sender and empty arguments.
            OnIsDirtyChanged(EventArgs.Empty);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _selectedobjects_selectionchanged(object sender, EventArgs e)
        {
            // Selection changes can arrive in bursts; _mutual_select collapses each burst into one
            // cross-reference call.
            _mutual_select();
        }

        /// <summary>
        /// 
        /// </summary>
        private void _mutual_select()
        {
            // The counter is nonzero while a callback is pending, so a further change only bumps
            // it. Example: three changes in a row leave the counter at 1, then 2, then 3, with a
            // single callback queued for 1.
            if (_is_mouse_move_task_intrupt > 0)
            {
                _is_mouse_move_task_intrupt += 1;
            }
            else
            {
                // The first change of a burst sets the counter to 1 and queues the callback at
                // Background priority with that value.
                this.Dispatcher.BeginInvoke(new Action<long>(_mutual_select), System.Windows.Threading.DispatcherPriority.Background, ++_is_mouse_move_task_intrupt);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="time"></param>
        private void _mutual_select(long time)
        {
            // A mismatch means more changes arrived after this callback was queued, so it requeues
            // itself at Normal priority with the current count. In the example, callback(1) sees 3
            // and queues callback(3).
            if (_is_mouse_move_task_intrupt != time)
            {
                this.Dispatcher.BeginInvoke(new Action<long>(_mutual_select), System.Windows.Threading.DispatcherPriority.Normal, _is_mouse_move_task_intrupt);
            }
            else
            {
                // No change arrived since the last requeue: the counter is reset to 0, so the next
                // change starts a new burst, and MutualSelect runs once for the whole burst.
                _is_mouse_move_task_intrupt = 0;
                Command.PCB.DetailCommand.CrossReferenceCommand.MutualSelect(_lm);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public void Dispose()
        {
            // Everything is inside one catch-all, so a failure part way through ends the teardown
            // quietly and the remaining steps are skipped.
            try
            {
                if (LibraryManager != null)
                {
                    if (LibraryManager.Environment != null)
                    {
                        // Clearing CreatedImage makes Clear(envs), SetDevice and SetDeviceOpposite
                        // stop drawing for this core.
                        LibraryManager.Environment.CreatedImage = false;
                    }
                }
                if (_draw_engine != null)
                {
                    _draw_engine.Dispose();
                    _draw_engine = null;
                }

                // Each subscription made in _initialize_event is undone here, so the document
                // service and the controls no longer reach this document through its handlers.
                _parent.DocumentManager.DocumentService.ActiveDocumentChanged -= _documentservice_activedocumentchanged;
                this.KeyDown -= _abstractschtestdocument_keydown;
                this.KeyUp -= _abstractschtestdocument_keyup;

                if (_ctlPicture != null)
                {
                    _ctlPicture.KeyDown -= _ctlpicture_keydown;
                    _ctlPicture.MouseClick -= _ctlpicture_mouseclick;
                    _ctlPicture.MouseWheel -= _ctlpicture_mousewheel;
                    _ctlPicture.RazyResize -= _ctlpicture_razyresize;
                    _ctlPicture.Resize -= _ctlpicture_resize;
                    _ctlPicture.DoubleClick -= _ctlpicture_doubleclick;
                    _ctlPicture.MouseCaptureChanged -= _ctlpicture_mousecapturechanged;
                    _ctlPicture.MouseDown -= _ctlpicture_mousedown;
                    _ctlPicture.MouseUp -= _ctlpicture_mouseup;
                    _ctlPicture.MouseLeave -= _ctlpicture_mouseleave;
                    _ctlPicture.MouseMove -= _ctlpicture_mousemove;
                    _ctlPicture.Paint -= _ctlpicture_paint;
                    // The control is disposed only after all of its handlers have been removed,
                    // and the field is then cleared.
                    _ctlPicture.Dispose();
                    _ctlPicture = null;
                }
            }
            catch { }
        }

        #endregion パブリックメソッド
        #region イベントの初期化

        /// <summary>
        /// 
        /// </summary>
        private void _initialize_event()
        {
            // The matching unsubscriptions are in Dispose; when a handler is added here, add its
            // removal there as well.
            _ctlPicture.Paint += new System.Windows.Forms.PaintEventHandler(_ctlpicture_paint);
            _ctlPicture.MouseMove += new System.Windows.Forms.MouseEventHandler(_ctlpicture_mousemove);
            _ctlPicture.MouseLeave += new EventHandler(_ctlpicture_mouseleave);
            _ctlPicture.MouseUp += new System.Windows.Forms.MouseEventHandler(_ctlpicture_mouseup);
            _ctlPicture.MouseDown += new System.Windows.Forms.MouseEventHandler(_ctlpicture_mousedown);
            _ctlPicture.MouseCaptureChanged += new EventHandler(_ctlpicture_mousecapturechanged);
            _ctlPicture.DoubleClick += new EventHandler(_ctlpicture_doubleclick);
            _ctlPicture.Resize += new EventHandler(_ctlpicture_resize);
            _ctlPicture.RazyResize += new EventHandler(_ctlpicture_razyresize);
            _ctlPicture.MouseWheel += new System.Windows.Forms.MouseEventHandler(_ctlpicture_mousewheel);
            _ctlPicture.MouseClick += new System.Windows.Forms.MouseEventHandler(_ctlpicture_mouseclick);
            _ctlPicture.KeyDown += new System.Windows.Forms.KeyEventHandler(_ctlpicture_keydown);
            // Key events are hooked on the WPF element as well as on the control, because
            // _ctlpicture_keydown turns control key presses into routed events on this element.
            this.KeyUp += new KeyEventHandler(_abstractschtestdocument_keyup);
            this.KeyDown += new KeyEventHandler(_abstractschtestdocument_keydown);
            // ActiveDocumentChanged creates the first surface and switches dialog visibility;
            // Dispose removes this subscription.
            _parent.DocumentManager.DocumentService.ActiveDocumentChanged += new DocumentChangedEventHandler(_documentservice_activedocumentchanged);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _documentservice_activedocumentchanged(object sender, IDocumentChangedEventArgs e)
        {
            //自分になった
            if (e.NewDocument == this)
            {                
                //初期表示
                if (this.ActualWidth == 0.0 || double.IsNaN(this.ActualWidth))
                {
                    // Before layout the width is 0 or NaN, so a 1x1 surface is created and the
                    // engine has a target until a real size arrives through the resize handlers.
                    this.Create(1, 1);
                }

                //ツールチップメニューの設定を戻す
                PCBDrawingDocument sdoc = e.NewDocument as PCBDrawingDocument;
                // NewDocument equals this here, so the cast yields this document, and the tooltip
                // menu is refreshed for it.
                sdoc.ParentWindow.DocumentToolTipMenu.EnforceReflesh(sdoc);

                //単位設定を戻す
                AbstractConfig.UnitType.SelectedUnitType = Environment.Unit.ToUnitType();

                // The dialogs tied to this core are shown again when it becomes the active
                // document.
                _sanitize_modeless_window(EnSanitizeModelessWindow.SetDisplay);

                // Only panel cores run the update check. It is queued on the dispatcher, and
                // IsSkipCheckPanelUpdate suppresses it.
                if (_lm.EditType == EDIT.Panel)
                {
                    if (!_lm.IsSkipCheckPanelUpdate)
                    {
                        this.Dispatcher.BeginInvoke(new Action(() => _lm.CheckUpdateInPanel(false)));
                    }
                }
            }
            //自分じゃなくなった
            else
            {
                // Any other new active document, including none, hides this core's dialogs.
                _sanitize_modeless_window(EnSanitizeModelessWindow.UnSetDisplay);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="state"></param>
        private void _sanitize_modeless_window(EnSanitizeModelessWindow state)
        {
            // SetDisplay and UnSetDisplay toggle the same 19 dialogs for the current core.
            // CloseModelessWindow returns the command manager to Select and closes 9 of them, so
            // dialogs such as trimming or measure are hidden on deactivation but are not closed by
            // this method.
            switch (state)
            {
                case EnSanitizeModelessWindow.SetDisplay:
                    Interface.RenranoModule.UIDialog.ChangePinNumberDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.TrimmingDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.BatchTrimmingDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.ColorSelectDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.MoveOriginDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.MeasureDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.PCBRouteLengthDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.OffsetShapeDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.CopyObjectRepeatedlyDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.InputPointDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.PCBMoveDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.PCBNodeNetInspectorDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.LibraryInspectorDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.NetInspectorDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.PCBNetClassDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.PCBGridSettingDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.CreateAttributeTextDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.ModelessMessageListDialog_SetVisibility(_lm, true);
                    Interface.RenranoModule.UIDialog.OldAndNewDialog_SetVisibility(_lm, true);
                    break;
                case EnSanitizeModelessWindow.UnSetDisplay:
                    Interface.RenranoModule.UIDialog.ChangePinNumberDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.TrimmingDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.BatchTrimmingDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.ColorSelectDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.MoveOriginDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.MeasureDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.PCBRouteLengthDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.OffsetShapeDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.CopyObjectRepeatedlyDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.InputPointDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.PCBMoveDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.PCBNodeNetInspectorDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.LibraryInspectorDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.NetInspectorDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.PCBNetClassDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.PCBGridSettingDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.CreateAttributeTextDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.ModelessMessageListDialog_SetVisibility(_lm, false);
                    Interface.RenranoModule.UIDialog.OldAndNewDialog_SetVisibility(_lm, false);
                    break;
                case EnSanitizeModelessWindow.CloseModelessWindow:
                    // Select runs before the closes. CommandManager reads _lm, so this acts on
                    // whichever core _lm holds at the moment of the call.
                    CommandManager.Commands.Select.Exucecute();
                    Interface.RenranoModule.UIDialog.InputPointDialog_DoClose(_lm);
                    Interface.RenranoModule.UIDialog.PCBMoveDialog_DoClose(_lm);
                    Interface.RenranoModule.UIDialog.PCBNodeNetInspectorDialog_DoClose(_lm);
                    Interface.RenranoModule.UIDialog.LibraryInspectorDialog_DoClose(_lm);
                    Interface.RenranoModule.UIDialog.NetInspectorDialog_DoClose(_lm);
                    Interface.RenranoModule.UIDialog.PCBNetClassDialog_DoClose(_lm);
                    Interface.RenranoModule.UIDialog.PCBGridSettingDialog_DoClose(_lm);
                    Interface.RenranoModule.UIDialog.CreateAttributeTextDialog_DoClose(_lm);
                    Interface.RenranoModule.UIDialog.ModelessMessageListDialog_DoClose(_lm);
                    break;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public void CloseModelessWindow()
        {
            // Adds the filter and search dialogs, which are closed without a core argument, to the
            // core-bound closes.
            _sanitize_modeless_window(EnSanitizeModelessWindow.CloseModelessWindow);
            Interface.RenranoModule.UIDialog.FilterDialog_DoClose();
            Interface.RenranoModule.UIDialog.SearchDialog_DoClose(); 
        }

        /// <summary>
        /// 
        /// </summary>
        public void CloseModelessWindowForProject()
        {
        }

        /// <summary>
        /// Focuses the hosted WinForms control, whereas FocusDocument focuses the WPF host; both do
        /// nothing unless this is the service's active document.
        /// </summary>
        public void Focus()
        {
            if (DocumentService.ActiveDocument == this)
            {
                _ctlPicture.Focus();
            }
        }

        ///**********************************************************************************
        /// <summary>
        /// フォーカスを写真に移す
        /// </summary>
        ///**********************************************************************************
        public void FocusDocument()
        {
            if (DocumentService.ActiveDocument == this)
            {
                windowsFormsHost.Focus();
            }
        }



        #endregion イベントの初期化
        #region イベント

        ///**********************************************************************************
        /// <summary>
        /// キーイベント
        /// </summary>
        ///**********************************************************************************
        private void _ctlpicture_keydown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // CreateOrDefault builds a WPF key event from the WinForms one, or returns null.
                // Raising it on this element lets WPF handlers see keys pressed while the hosted
                // control has focus. Any exception is swallowed.
                var newInput = UserControlLibrary::WndProcKeyEventArgs.CreateOrDefault(this, e);

                if (newInput != null)
                {
                    RaiseEvent(newInput);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _abstractschtestdocument_keydown(object sender, KeyEventArgs e)
        {
            // Forwards to OnKeyDown with the original sender and arguments.
            OnKeyDown(sender, e);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _abstractschtestdocument_keyup(object sender, KeyEventArgs e)
        {
            // Only keys that IsSystemKey accepts send SystemKeyUp. The key name comes from
            // _get_key_string, so an IME-processed key reports the underlying key.
            if(e.Key.IsSystemKey())
            {
                CommandManager.Commands.SystemKeyUp.Exucecute(_get_key_string(e));
            }
        }

        ///**********************************************************************************
        /// <summary>
        /// 再描画通知
        /// </summary>
        ///**********************************************************************************
        private void _ctlpicture_paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            try
            {
                // While a resize is pending, nothing is copied from the engine surface.
                if (_is_need_set_display)
                {
                    return;
                }
                
                // Only the invalid clip rectangle is copied from the engine surface to the device
                // context, at the same coordinates. The HDC taken from GetHdc has to be returned
                // with ReleaseHdc before the Graphics is used again.
                var clip = e.ClipRectangle;
                //DBに便乗して描画
                var hdm = e.Graphics.GetHdc();
                _draw_engine.BltToDevice(hdm, clip.X, clip.Y, clip.Width, clip.Height);

                e.Graphics.ReleaseHdc(hdm);
            }
            catch(Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        ///**********************************************************************************
        /// <summary>
        /// マウス動作(移動)
        /// </summary>
        ///**********************************************************************************
        private void _ctlpicture_mousemove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // The window's DocumentOnMouse is set to this document before the duplicate check,
                // so even a repeated position still marks it as the document under the pointer.
                if (_parent.DocumentManager.DocumentOnMouse != this)
                {
                    _parent.DocumentManager.DocumentOnMouse = this;
                }
                // A move that reports the same pixel as the previous one is dropped. For example,
                // two events at (120, 45) dispatch once.
                if (_mouse_position.X == e.X && _mouse_position.Y == e.Y)
                {
                    return;
                }
                _mouse_position.X = e.X;
                _mouse_position.Y = e.Y;
                _invoke(EnMouseEvents.Move, e);
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _ctlpicture_mouseclick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // Any click inside the control gives keyboard focus to the WPF host, provided this
                // is the active document.
                FocusDocument();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        ///**********************************************************************************
        /// <summary>
        /// マウス動作(Wheel)
        /// </summary>
        ///**********************************************************************************
        private void _ctlpicture_mousewheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                var w = _ctlPicture.Width;
                var h = _ctlPicture.Height;
                var p = e.Location;

                // Wheel events are dispatched only when the pointer lies inside the control. With
                // a width of 800, X from 0 to 799 passes and X = 800 is rejected; Y is checked
                // against the height the same way.
                if (p.X >= 0 && p.X < w)
                {
                    if (p.Y >= 0 && p.Y < h)
                    {
                        _invoke(EnMouseEvents.Wheel, e);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _ctlpicture_resize(object sender, EventArgs e)
        {
            try
            {
                // Only MyResizeEventArgs triggers work; a plain EventArgs from this event is
                // ignored.
                var args = e as UserControlLibrary::Forms.MyResizeEventArgs;

                if (args != null)
                {
                    // Blocks painting until RazyResize has run for this size.
                    _is_need_set_display = true;

                    //背景色の設定
                    if (this.Environment != null)
                    {
                        if (Environment.LayerSetting != null)
                        {
                            if (Environment.LayerSetting.BackgroundLayer != null)
                            {
                                // The background layer colour is pushed to the Grid, the WPF host
                                // and the WinForms control, so the area around the drawing matches
                                // the board background. The brushes are replaced only when the
                                // colour actually changed or no background was set.
                                var color = Environment.LayerSetting.BackgroundLayer.Color.ToColor();
                                if (this.Background == null || color != this.Background.ToColor())
                                {
                                    this.Background = new System.Windows.Media.SolidColorBrush(color);
                                    windowsFormsHost.Background = this.Background;
                                    _ctlPicture.BackColor = color.ToDrawingColor();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _ctlpicture_razyresize(object sender, EventArgs e)
        {
            try
            {
                var args = e as UserControlLibrary::Forms.MyResizeEventArgs;

                if (args != null)
                {
                    // Painting is allowed again now that the lazy resize has arrived.
                    _is_need_set_display = false;

                    // On first creation the flags give these paths. OpenFitting alone gives
                    // Resize, Fit(true), Refresh. OpenNotFitting alone gives Resize, then
                    // ActionAfterDocumentCreation if one is set, with no Refresh. Both flags give
                    // Resize, Fit, then the action. Neither gives Resize then Refresh.
                    if (args.creating)
                    {
                        CommandManager.Commands.Resize.Exucecute();
                        //初回はフィットをする
                        if ((DrawingState & DrawingStates.OpenFitting) > 0)
                        {
                            CommandManager.Commands.Fit.Exucecute(true);
                        }
                        //初回はフィットをしない
                        if ((DrawingState & DrawingStates.OpenNotFitting) > 0)
                        {
                            //フィットを強制
                            if (((IDrawingDocument)this).ActionAfterDocumentCreation != null)
                            {
                                ((IDrawingDocument)this).ActionAfterDocumentCreation(this);
                            }
                        }
                        else
                        {
                            CommandManager.Commands.Refresh.Exucecute();
                        }
                    }
                    else
                    {
                        // Every later resize rebuilds the surface and redraws it without
                        // refitting.
                        CommandManager.Commands.Resize.Exucecute();
                        CommandManager.Commands.Refresh.Exucecute();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
                // After a failure the command manager is returned to Select.
                CommandManager.Commands.Select.Exucecute();
            }
        }

        /// <summary>
        /// マウス動作(ダブルクリック)
        /// </summary>
        private void _ctlpicture_doubleclick(object sender, EventArgs e)
        {
            // If another document event holds the application task, the double click is dropped;
            // the Entry scope marks this one as running.
            if (!Utility::Const.ApplicationTask.CanEntry(Utility::Const.ApplicationTask.TaskTypes.DocumentEvent))
                return;

            using (Utility::Const.ApplicationTask.Entry(Utility::Const.ApplicationTask.TaskTypes.DocumentEvent))
            {

                try
                {
                    // The left-button flag is saved and restored around the command, so whatever
                    // the DoubleClick command does to it is undone and the next mouse-up is still
                    // matched correctly.
                    var cancel = _is_lbutton_down;

                    CommandManager.Commands.DoubleClick.Exucecute();

                    _is_lbutton_down = cancel;
                }
                catch (Exception ex)
                {
                    ExceptionTool.Trap_ShowMessage(ex);
                    CommandManager.Commands.Select.Exucecute();
                }
            }
        }

        ///**********************************************************************************
        /// <summary>
        /// マウス動作(キャプチャ消失)
        /// </summary>
        ///**********************************************************************************
        private void _ctlpicture_mousecapturechanged(object sender, EventArgs e)
        {
            try
            {
                // Read as System.Windows.Forms.MouseButtons flags, this mask covers Left and
                // Right.
                const int VK_LBUTTON = 0x00300000;
                //3<<20

                if ((System.Windows.Forms.Control.MouseButtons & (System.Windows.Forms.MouseButtons)VK_LBUTTON) != 0)
                {
                    // If a button in the mask is still down and no window holds the capture
                    // (GetCapture returns zero), the control takes the capture back, so a drag
                    // keeps receiving mouse input after the capture was lost.
                    if (Win32.USER32.GetCapture() == System.IntPtr.Zero)
                    {
                        Win32.USER32.SetCapture(_ctlPicture.Handle);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        ///**********************************************************************************
        /// <summary>
        /// マウス動作(ＬＢＵＴＴＯＮＤＯＷＮ)
        /// </summary>
        ///**********************************************************************************
        private void _ctlpicture_mousedown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // Remembers that a left press started in this control; _ctlpicture_mouseup
                    // uses this to pair the left release.
                    _is_lbutton_down = true;
                }
                //ドキュメント
                _parent.ProjectWindow.ActivateSheet(LibraryManager);

                // Control.MouseButtons reads the live button state. If every button has already
                // been released by now, for example while the sheet activation above ran, the
                // press is not dispatched.
                if (System.Windows.Forms.Control.MouseButtons == System.Windows.Forms.MouseButtons.None)
                    return;

                _invoke(EnMouseEvents.MouseDown, e);
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        ///**********************************************************************************
        /// <summary>
        /// マウス動作(ＬＢＵＴＴＯＮＵＰ)
        /// </summary>
        ///**********************************************************************************
        private void _ctlpicture_mouseup(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // A left release without a matching press in this control is ignored, such as
                    // a press that began elsewhere or one cleared by mouse leave. Right and middle
                    // releases are always dispatched.
                    if (_is_lbutton_down == false)
                        return;
                    _is_lbutton_down = false;
                }

                _invoke(EnMouseEvents.MouseUp, e);
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _ctlpicture_mouseleave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the control cancels the pending left press and removes any WPF override
                // cursor.
                _is_lbutton_down = false;
                WPF::Mouse.OverrideCursor = null;
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        /// <summary>
        /// LeftMouseDown
        /// </summary>
        public event RoutedEventHandler LeftMouseDown
        {
            add
            {
                // Lock-free add: read the current delegate, combine, and CompareExchange; if
                // another thread replaced _focused in between, the loop retries with the value it
                // found. The remove accessor and the IsDirtyChanged, Renamed, Saved and
                // PropertyChanged events use the same pattern.
                for (RoutedEventHandler d1 = _focused; ; )
                {
                    RoutedEventHandler d2 = d1;
                    RoutedEventHandler d3 = (RoutedEventHandler)Delegate.Combine(d2, value);
                    d1 = System.Threading.Interlocked.CompareExchange(ref _focused, d3, d2);

                    if (d1 == d2)
                    {
                        return;
                    }
                }
            }
            remove
            {
                for (RoutedEventHandler d1 = _focused; ; )
                {
                    RoutedEventHandler d2 = d1;
                    RoutedEventHandler d3 = (RoutedEventHandler)Delegate.Remove(d2, value);
                    d1 = System.Threading.Interlocked.CompareExchange(ref _focused, d3, d2);
                        
                    if (d1 == d2)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// マウスコマンド
        /// </summary>
        /// <param name="state"></param>
        private void _invoke(EnMouseEvents state, System.Windows.Forms.MouseEventArgs e)
        {
            // One document event at a time: if the task is busy the mouse event is dropped, not
            // queued.
            if (!Utility.Const.ApplicationTask.CanEntry(Utility.Const.ApplicationTask.TaskTypes.DocumentEvent))
                return;

            using (Utility::Const.ApplicationTask.Entry(Utility::Const.ApplicationTask.TaskTypes.DocumentEvent))
            {
                try
                {
                    // The Entry scope stays held for the whole dispatch and is released when the
                    // using block ends, even when an exception occurs.
                    this._dispatch(state, e);
                }
                catch (Exception ex)
                {
                    ExceptionTool.Trap_ShowMessage(ex);
                    // On failure the error is shown and the command manager is returned to Select,
                    // leaving any half-finished operation.
                    CommandManager.Commands.Select.Exucecute();
                }
            }
        }

        /// <summary>
        /// マウスコマンド
        /// </summary>
        /// <param name="state"></param>
        private void _dispatch(EnMouseEvents state, System.Windows.Forms.MouseEventArgs e)
        {
            switch (state)
            {
                case EnMouseEvents.MouseDown:
                    switch (e.Button)
                    {
                        case System.Windows.Forms.MouseButtons.Left:
                            // A left press on a document that is not yet active only activates it;
                            // the LeftMouseDown command runs on a later press.
                            if (_parent.DocumentManager.ActiveDocument != GetContentDocument)
                            {
                                _parent.DocumentManager.ActiveDocument = GetContentDocument;
                            }
                            else
                            {
                                CommandManager.Commands.LeftMouseDown.Exucecute(e.X, e.Y);
                                // LeftMouseDown subscribers are raised with null arguments after
                                // the command has run.
                                if (_focused != null)
                                {
                                    _focused(this, null);
                                }
                            }
                            break;
                        case System.Windows.Forms.MouseButtons.Right:
                            // Right and middle presses activate the document and then run their
                            // command in the same press.
                            if (_parent.DocumentManager.ActiveDocument != GetContentDocument)
                            {
                                _parent.DocumentManager.ActiveDocument = GetContentDocument;
                            }
                            CommandManager.Commands.RightMouseDown.Exucecute(e.X, e.Y);
                            break;
                        case System.Windows.Forms.MouseButtons.Middle:
                            if (_parent.DocumentManager.ActiveDocument != GetContentDocument)
                            {
                                _parent.DocumentManager.ActiveDocument = GetContentDocument;
                            }
                            CommandManager.Commands.MiddleMouseDown.Exucecute();
                            break;
                    }
                    break;
                case EnMouseEvents.Move:
                    // Moves reach the command manager only while this document is the active
                    // drawing document.
                    if (_parent.DocumentManager.ActiveDrawingDocument == GetContentDocument)
                    {
                        CommandManager.Commands.MouseMove.Exucecute(e.X, e.Y);
                        if (_move_ts != null)
                        {
                            _move_ts.Cancel();
                            _move_ts.Dispose();
                            _move_ts = null;
                        }
                        var ts = _move_ts = new CancellationTokenSource();
                        var token = ts.Token;
                    }
                    break;
                case EnMouseEvents.Wheel:
                    // Wheel events carry the position and the wheel delta and are not gated by
                    // activation, only by the bounds check in the wheel handler.
                    CommandManager.Commands.MouseWheel.Exucecute(e.X, e.Y, e.Delta);
                    if (_wheel_ts != null)
                    {
                        _wheel_ts.Cancel();
                        _wheel_ts.Dispose();
                    }
                    _wheel_ts = null;
                    var ts2 = _wheel_ts = new CancellationTokenSource();
                    var token2 = ts2.Token;
                    break;
                case EnMouseEvents.MouseUp:
                    switch (e.Button)
                    {
                        case System.Windows.Forms.MouseButtons.Left:
                            // Releases carry no activation check; the left release was already
                            // paired with its press in _ctlpicture_mouseup.
                            CommandManager.Commands.LeftMouseUp.Exucecute(e.X, e.Y);
                            break;
                        case System.Windows.Forms.MouseButtons.Right:
                            CommandManager.Commands.RightMouseUp.Exucecute(e.X, e.Y);
                            break;
                        case System.Windows.Forms.MouseButtons.Middle:
                            CommandManager.Commands.MiddleMouseUp.Exucecute();
                            break;
                    }
                    break;
            }
        }
        #endregion イベント
        #region パブリックプロパティ
        /// <summary>
        /// 描画エンジン
        /// </summary>
        public Drawing.Ex.CSharp.PreciselyScaledPCBDrawEngine DrawEngine
        {
            get { return _draw_engine; }
        }

        /// <summary>
        /// 
        /// </summary>
        internal Data.Interface.ICatetaker<string> Catetaker
        {
            get
            {
                // Resolved through LibraryManager on every access, so it follows the core after
                // ResetCore.
                return LibraryManager.Catetaker;
            }
        }

        /// <summary>
        /// コマンドマネージャ
        /// </summary>
        public Interface::Command.IPCBCommandManager CommandManager
        {
            get
            {
                // The core's command manager; every command in this class goes through it, so this
                // reads the current _lm each time.
                return _lm.CommandManager;
            }
        }

        /// <summary>
        /// 一時データマネージャ
        /// </summary>
        public PCBTempDataManager TempDataManager
        {
            get
            {
                // The same object as PCBTempDataManager below; both read the current core's temp
                // data.
                return _lm.TempDataManager;
            }
        }

        /// <summary>
        /// 一時データマネージャ
        /// </summary>
        public PCBTempDataManager PCBTempDataManager
        {
            get
            {
                return _lm.TempDataManager;
            }
        }

        /// <summary>
        /// 参照している親ウインドウ
        /// </summary>
        public Interface::UI.Window.IRenranoWindow ParentWindow
        {
            get
            {
                return _parent;
            }
        }

        /// <summary>
        /// 参照している親プロジェクト
        /// </summary>
        public Interface::Manager.IProjectManager ParentProject
        {
            get
            {
                // The project that owns the current core.
                return _lm.ParentProject;
            }
        }

        /// <summary>
        /// 参照している親データコア
        /// </summary>
        public Interface::Manager.IPCBDataCore LibraryManager
        {
            get
            {
                return _lm;
            }
        }

        /// <summary>
        /// ファイル名(拡張子付き)
        /// </summary>
        public string LibraryPath
        {
            get
            {
                // The first part that SplitDataCoreName returns for the core's document name.
                return StringConverter.Instance.SplitDataCoreName(_lm.DoucmentName)[0];
            }
        }

        /// <summary>
        /// CTLPICTURE参照
        /// </summary>
        public System.Windows.Forms.Control Picture
        {
            get
            {
                return _ctlPicture;
            }
        }
        #endregion パブリックプロパティ
        #region プライベートメソッド

        ///**********************************************************************************
        /// <summary>
        /// Keyの押下状態を文字列で返す
        /// </summary>
        ///**********************************************************************************
        private String _get_key_string(KeyEventArgs e)
        {
            //IME処理中のキー
            if (e.Key == Key.ImeProcessed)
            {
                // During IME input, Key is ImeProcessed and the real key is in ImeProcessedKey.
                return e.ImeProcessedKey.ToString();
            }
            else
            {
                return e.Key.ToString();
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="keycode"></param>
        /// <param name="e"></param>
        private void _razy_keydown(string keycode, KeyEventArgs e)
        {
            // Keys aimed at text boxes, list, tree, list-box and combo-box items are left to those
            // controls, so typing into them does not trigger drawing commands.
            if (e.OriginalSource is System.Windows.Controls.Primitives.TextBoxBase)
                return;
            if (e.OriginalSource is System.Windows.Controls.ListViewItem)
                return;
            if (e.OriginalSource is System.Windows.Controls.TreeViewItem)
                return;
            if (e.OriginalSource is System.Windows.Controls.ListBoxItem)
                return;
            if (e.OriginalSource is System.Windows.Controls.ComboBoxItem)
                return;

            // The same task gate as the mouse events: a busy task drops the key.
            if (!Utility.Const.ApplicationTask.CanEntry(Utility.Const.ApplicationTask.TaskTypes.DocumentEvent))
                return;

            using (Utility::Const.ApplicationTask.Entry( Utility.Const.ApplicationTask.TaskTypes.DocumentEvent))
            {
                try
                {
                    CommandManager.Commands.KeyDown.Exucecute(keycode);
                    // The event is marked handled only when the command ran without throwing.
                    e.Handled = true;
                }
                catch (Exception ex)
                {
                    ExceptionTool.Trap_ShowMessage(ex);
                }
            }
        }

        public void OnKeyUp(object sender, KeyEventArgs e)
        {
            // Same system-key handling as the KeyUp subscription, but callable from outside this
            // class.
            if (e.Key.IsSystemKey())
            {
                CommandManager.Commands.SystemKeyUp.Exucecute(_get_key_string(e));
            }
        }

        #endregion プライベートメソッド
        #region IPCBDrawingDocument メンバ

        /// <summary>
        /// 
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public void Create(int width, int height)
        {
            // A zero width or height leaves the surface and both created flags unchanged.
            if (width == 0)
                return;

            if (height == 0)
                return;

            _draw_engine.CreateSurface(width, height);

            // Two flags are set: _created_image gates GetPointObject and GetLogicPointObject, and
            // the environment flag gates Clear(envs), SetDevice and SetDeviceOpposite.
            _created_image = true;
            _lm.Environment.CreatedImage = true;
        }

        public void SetDevice()
        {
            // Skipped while a resize is pending, like the paint handler.
            if (_is_need_set_display)
            {
                return;
            }
            if (LibraryManager.Environment.CreatedImage)
            {
                // A window DC is taken from the control, the whole surface is copied into it, and
                // the DC is released right away.
                var hdm = Win32.USER32.GetDC(_ctlPicture.Handle);
                _draw_engine.BltToDevice(hdm);
                Win32.USER32.ReleaseDC(_ctlPicture.Handle, hdm);
            }
        }

        public void SetDeviceOpposite()
        {
            // Unlike SetDevice, this does not wait for a pending resize; it checks only the
            // environment's CreatedImage.
            if (LibraryManager.Environment.CreatedImage)
            {
                var hdm = Win32.USER32.GetDC(_ctlPicture.Handle);
                _draw_engine.BltToDeviceOpposite(hdm);
                Win32.USER32.ReleaseDC(_ctlPicture.Handle, hdm);
            }
        }

        /// <summary>
        /// ライブラリ単位の環境
        /// </summary>
        public PCBEnvironment LibConfig
        {
            // Reads the current core's environment on every access.
            get { return LibraryManager.Environment; }
        }

        /// <summary>
        /// 描画状態
        /// </summary>
        public DrawingStates DrawingState
        {
            get { return _drawing_state; }
            set
            {
                // Printer mode turns on when the new state has Printing.
                if ((value & DrawingStates.Printing) != 0)
                {
                    _draw_engine.SetPrinterMode(true);
                }
                // The setter only ever turns printer mode on; a later value without Printing does
                // not call SetPrinterMode(false).
                _drawing_state = value;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public Action<IDrawingDocument> ActionAfterDocumentCreation
        {
            // Run by RazyResize once, on the first layout, when DrawingState contains
            // OpenNotFitting.
            get { return _action; }
            set { _action = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pic_x"></param>
        /// <param name="pic_y"></param>
        /// <returns>オブジェクト</returns>
        public List<AbstractData> GetPicObjects(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm, int mouse_x, int mouse_y)
        {
            // Pickable objects are hit-tested first; rats and error marks are added after them, in
            // that order.
            var array = _get_pic_ids(envs, dm, tdm, mouse_x, mouse_y);

            // The result list is kept in _picture_beforebefore. Callers receive that list itself,
            // not a copy.
            _picture_beforebefore = new Pair<System.Drawing.Point, List<AbstractData>>()
            {
                Type1 = array.Type1,
                Type2 = new List<AbstractData>(),
            };

            // IDs are resolved through DataManager's owning core rather than through the dm
            // argument; IDs that core does not contain are skipped.
            var lm = (Manager::IPCBDataCore)DataManager.BelongDataCore;
            foreach (var id in array.Type2)
            {
                if (lm.DataManager.Objects.AllObjectsContainsKey(id))
                {
                    _picture_beforebefore.Type2.Add(lm.DataManager.Objects[id]);
                }
            }

            // Rats come from a separate pick pass and are resolved through the core's net map; IDs
            // with no rat are skipped.
            foreach (var r in _get_pic_rat_ids(envs, dm, tdm, mouse_x, mouse_y).Type2)
            {
                var rat = lm.NetMap.GetRat(r);
                if (rat != null)
                {
                    _picture_beforebefore.Type2.Add(rat);
                }
            }

            // Error marks come from a third pick pass and are looked up in the error dictionary;
            // missing entries are skipped.
            foreach (var id in _get_pic_error_mark_ids(envs, dm, tdm, mouse_x, mouse_y).Type2)
            {
                var mark = lm.DataManager.ErrorDataDictionary.GetObject(id);
                if (mark != null)
                {
                    _picture_beforebefore.Type2.Add(mark);
                }
            }

            return _picture_beforebefore.Type2;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pic_x"></param>
        /// <param name="pic_y"></param>
        /// <returns>オブジェクト</returns>
        public List<AbstractData> GetPicObjectsWithoutRats(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm, int mouse_x, int mouse_y)
        {
            // A repeat at the same screen point returns the cached list. Every Refresh variant and
            // CachedRefresh clear the cache, so a redraw forces a new pick.
            if (_picture_before != null)
            {
                if (_picture_before.Type1 == new System.Drawing.Point(mouse_x, mouse_y))
                {
                    return _picture_before.Type2;
                }
            }

            // Unlike GetPicObjects, only the object pass runs here, with no rats or error marks.
            var array = _get_pic_ids(envs, dm, tdm, mouse_x, mouse_y);

            _picture_before = new Pair<System.Drawing.Point, List<AbstractData>>()
            {
                Type1 = array.Type1,
                Type2 = new List<AbstractData>(),
            };

            // As in GetPicObjects, IDs unknown to the owning core are skipped.
            var lm = (Manager::IPCBDataCore)DataManager.BelongDataCore;
            foreach (var id in array.Type2)
            {
                if (lm.DataManager.Objects.AllObjectsContainsKey(id))
                {
                    _picture_before.Type2.Add(lm.DataManager.Objects[id]);
                }
            }

            return _picture_before.Type2;
        }

        public List<AbstractData> GetPicObjectsLogic(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm, long logic_x, long logic_y)
        {
            int x, y;
            // Logical coordinates are mapped to screen pixels with the environment's flips, then
            // hit-tested like a mouse position.
            this._draw_engine.GetScreenPositionByDuWithEnvironment(logic_x, logic_y, envs, out x, out y);
            return GetPicObjects(envs, dm, tdm, x, y);
        }

        /// <summary>
        /// 優先順でID順出力
        /// </summary>
        /// <param name="pic_x"></param>
        /// <param name="pic_y"></param>
        /// <returns>ＩＤ列挙</returns>
        public List<AbstractData> GetSortedPicObjects(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm, int mouse_x, int mouse_y)
        {
            // Uses the default to_consider_foot_print_as_area value of true.
            return _get_sorted_pic_objects(envs, dm, tdm, mouse_x, mouse_y);
        }

        /// <summary>
        /// 優先順でID順出力
        /// </summary>
        /// <param name="pic_x"></param>
        /// <param name="pic_y"></param>
        /// <returns>ＩＤ列挙</returns>
        public List<AbstractData> GetSortedPicObjects(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm, int mouse_x, int mouse_y, bool to_consider_foot_print_as_area)
        {
            return _get_sorted_pic_objects(envs, dm, tdm, mouse_x, mouse_y, to_consider_foot_print_as_area);
        }

        /// <summary>
        /// オブジェクトを優先順にソートしたリスト
        /// </summary>
        /// <param name="envs"></param>
        /// <param name="dm"></param>
        /// <param name="mouse_x"></param>
        /// <param name="mouse_y"></param>
        /// <returns></returns>
        private List<AbstractData> _get_sorted_pic_objects(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm, int mouse_x, int mouse_y, bool to_consider_foot_print_as_area = true)
        {
            // Starts from the full hit list, rats and error marks included; an empty hit returns
            // that same empty list.
            var objs = GetPicObjects(envs, dm, tdm, mouse_x, mouse_y);
            if (!objs.Any())
                return objs;

            // z_index counts the physical layers whose SharedNo is not -1, and that count is used
            // as the key for items whose layer is 255. Example: four layers with one at -1 give
            // z_index = 3.
            var z_index = 0;
            foreach (AbstractPhysicalLayer chash in envs.LayerSetting.PhysicalLayers)
            {
                if (chash.SharedNo != -1)
                {
                    z_index++;
                }
            }
            // The walk starts at the current layer, or at z_index when the current layer number is
            // 255. It reads this document's Environment rather than envs.
            var start = Environment.LayerSetting.CurrentLayerNo == 255
                ? z_index : Environment.LayerSetting.CurrentLayerNo;

            var type = Environment.LayerSetting.CurrentLayerType;

            // array_area collects handle-bearing and board-and-part items first, in hit order, and
            // per-layer results are added to it by the walk below.
            var array_area = new List<AbstractData>();
            // The dictionary groups resolved items by layer key. The code reads dict[j] and
            // dict[-1] for keys that may never have been added, relying on SafetyNewDictionary's
            // indexer.
            var dict = new SafetyNewDictionary<int, List<AbstractData>>();

            foreach (var obj in objs)
            {
                // Items with a handle type, handle types, or the BoardAndPart bit skip layer
                // sorting and go straight to array_area.
                if (obj.HandleType != Type::ItemHandleType.None || obj.HandleTypes != null || obj.ItemTypeBit == Type::PCBItemType.BitType.BoardAndPart)
                {
                    array_area.Add(obj);
                    continue;
                }

                // The layer key is the item's shared layer, with 255 mapped to z_index.
                var lno = obj.SharedLayer == 255
                    ? z_index : obj.SharedLayer;

                //Obj内に含有する場合、parent指定可能である場合、変更する(ex. ViaStack→Via)
                var result = obj;
                // Outside footprint-edit mode, an item inside a footprint may be replaced by that
                // footprint.
                if (!(envs.IsEditableFootPrintMode) && obj.ParentData is FootPrint)
                {
                    // A locked text inside a footprint selects the whole footprint.
                    if (obj.ItemType.Equals(Type::PCBItemType.Text) && obj.SharedIsLocked)
                    {
                        result = obj.ParentData as FootPrint;
                    }
                    else if ((!obj.ItemType.EqualsAny(Type::PCBItemType.AttributeText, Type::PCBItemType.PadStack, Type::PCBItemType.ViaStack)))
                    {
                        // Other child types, except attribute text, pad stacks and via stacks, are
                        // dropped unless the select filter allows their footprint or the current
                        // command is MEASURE.
                        if (!(AbstractConfig.PCBSelectFilterConfig.CanSelect(LibraryManager, CommandManager.CurrentType, obj.ParentData as FootPrint) ||
                       CommandManager.CurrentType == Type::PCBDetailCmdExecuteType.MEASURE))
                        {
                            continue;
                        }

                        // Text and the restricted and rule area kinds that pass the filter also
                        // resolve to their footprint.
                        if (obj.ItemType.EqualsAny(Type::PCBItemType.Text
                                                  , Type::PCBItemType.DesignRuleArea
                                                  , Type::PCBItemType.RouteRestrictedArea
                                                  , Type::PCBItemType.ComponentRestrictedArea
                                                  , Type::PCBItemType.DrillRestrictedArea
                                                  , Type::PCBItemType.HeightLimitArea))
                        {
                            result = obj.ParentData as FootPrint;
                        }
                    }
                }
                // A child of a copper item resolves to the copper item, except cutouts and thermal
                // lines, which stay selectable on their own. This also applies in footprint-edit
                // mode.
                if(obj.ParentData is AbstractCopper && !obj.ItemType.EqualsAny(Type::PCBItemType.Cutout, Type::PCBItemType.ThermalLine))
                {
                    result = obj.ParentData;
                }

                // Items whose resolved target lies on a locked layer are dropped.
                if (envs.LayerSetting.isObjectOnLockedLayer(result))
                {
                    //lock中の時は消す
                    continue;
                }

                // The resolved item is stored under the child's layer key, and duplicates are
                // skipped, so several children of one footprint add it once.
                if (!dict[lno].Contains(result))
                {
                    dict[lno].Add(result);
                }
            }

            // The walk visits each key from -1 to z_index once, starting at start and wrapping.
            // Example with z_index = 3 and start = 1: unflipped it visits 1, 2, 3, -1, 0; flipped
            // it visits 1, 0, -1, 3, 2.
            var j = start;
            var is_flip_mode = envs.GetFlipLayer();
            while (true)
            {
                // Each visit passes that layer's list, the list under -1, and array_area to
                // _get_sorted_obj. The method returns array_area, so whatever that call places
                // there reaches the caller.
                _get_sorted_obj(z_index, array_area, j, dict[j], dict[-1], envs.IsEditableFootPrintMode);

                if (is_flip_mode)
                {
                    j -= 1;
                    if (j < -1)
                    {
                        j = z_index;
                    }
                }
                else
                {
                    j += 1;
                    if (j > z_index)
                    {
                        j = -1;
                    }
                }

                if (start == j)
                    break;
            }

            return array_area;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pic_x"></param>
        /// <param name="pic_y"></param>
        /// <returns>ＩＤ</returns>
        private Pair<System.Drawing.Point, List<int>> _get_pic_ids(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm, int mouse_x, int mouse_y)
        {
            // A dead engine yields an empty default pair and draws nothing.
            if (!_draw_engine.Alive) { return new Pair<System.Drawing.Point, List<int>>(); }

            var point = new System.Drawing.Point(mouse_x, mouse_y);

            // A null environment means no flip on either axis.
            var isFlipX = envs != null ? envs.GetFlipX() : false;
            var isFlipY = envs != null ? envs.GetFlipY() : false;

            // Order matters: BeginPaint, the pick target scope, a 1x1 active area at the mouse
            // point, clear, draw, leave, EndPaint, and only then GetPicIDs.
            _draw_engine.BeginPaint(isFlipX, isFlipY);

            //キーを取得
            using (var set_pic_target = _draw_engine.SetPicTarget(envs, ref mouse_x, ref mouse_y))
            {
                // SetPicTarget may adjust mouse_x and mouse_y through ref, and the pick area uses
                // the adjusted values. The returned point still holds the caller's original
                // coordinates.
                _draw_engine.EnterActivePicArea(new System.Drawing.Rectangle(mouse_x, mouse_y, 1, 1), isFlipX, isFlipY);
                //クリアー
                _draw_engine.Clear();
                //テキストから取得(グリッドは除外されている 描画レイヤー上最前面に描画 objectsとattribute text)
                _draw_engine.DrawPicObjects(LibraryManager, envs, dm, tdm);
                //ハンドルを描画(描画レイヤー上最前面かつハンドルレイヤー上最前面に描画 objectsとattribute text)
                _draw_engine.DrawPicHandleObjects(LibraryManager, envs, dm, tdm);
                //GetValue
                _draw_engine.LeaveActiveArea();
                _draw_engine.EndPaint();
                // The IDs are read after EndPaint but before the pick target scope is disposed.
                var ids = _draw_engine.GetPicIDs();

                // The original mouse point is returned with the IDs; GetPicObjectsWithoutRats
                // compares it with later calls.
                return new Pair<System.Drawing.Point, List<int>>(point, ids);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="pic_x"></param>
        /// <param name="pic_y"></param>
        /// <returns>ＩＤ</returns>
        private Pair<System.Drawing.Point, List<int>> _get_pic_rat_ids(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm, int mouse_x, int mouse_y)
        {
            // Same sequence as _get_pic_ids, but only rats are drawn into the pick area.
            if (!_draw_engine.Alive) { return new Pair<System.Drawing.Point, List<int>>(); }

            var point = new System.Drawing.Point(mouse_x, mouse_y);

            var isFlipX = envs != null ? envs.GetFlipX() : false;
            var isFlipY = envs != null ? envs.GetFlipY() : false;

            // Each pick pass runs its own BeginPaint and EndPaint, so GetPicObjects paints three
            // times per call.
            _draw_engine.BeginPaint(isFlipX, isFlipY);

            //キーを取得
            using (var set_pic_target = _draw_engine.SetPicTarget(envs, ref mouse_x, ref mouse_y))
            {
                var rc = new System.Drawing.Rectangle(mouse_x, mouse_y, 1, 1);
                _draw_engine.EnterActivePicArea(rc, isFlipX, isFlipY);
                //クリアー
                _draw_engine.Clear();
                //テキストから取得(グリッドは除外されている 描画レイヤー上最前面に描画 objectsとattribute text)
                _draw_engine.DrawPicRats(LibraryManager, envs, dm, tdm);
                //GetValue
                _draw_engine.LeaveActiveArea();
                //描画終了
                _draw_engine.EndPaint();

                var ids = _draw_engine.GetPicIDs();

                return new Pair<System.Drawing.Point, List<int>>(point, ids);
            }
        }

        private Pair<System.Drawing.Point, List<int>> _get_pic_error_mark_ids(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm, int mouse_x, int mouse_y)
        {
            // Same sequence again, drawing only the error marks.
            if (!_draw_engine.Alive) { return new Pair<System.Drawing.Point, List<int>>(); }

            var point = new System.Drawing.Point(mouse_x, mouse_y);

            var isFlipX = envs != null ? envs.GetFlipX() : false;
            var isFlipY = envs != null ? envs.GetFlipY() : false;

            _draw_engine.BeginPaint(isFlipX, isFlipY);

            //キーを取得
            using (var set_pic_target = _draw_engine.SetPicTarget(envs, ref mouse_x, ref mouse_y))
            {
                var rc = new System.Drawing.Rectangle(mouse_x, mouse_y, 1, 1);
                _draw_engine.EnterActivePicArea(rc, isFlipX, isFlipY);
                //クリアー
                _draw_engine.Clear();
                //テキストから取得(グリッドは除外されている 描画レイヤー上最前面に描画 objectsとattribute text)
                _draw_engine.DrawPicErrorMarks(LibraryManager, envs, dm, tdm);
                //GetValue
                _draw_engine.LeaveActiveArea();
                //描画終了
                _draw_engine.EndPaint();

                var ids = _draw_engine.GetPicIDs();

                return new Pair<System.Drawing.Point, List<int>>(point, ids);
            }
        }

        /// <summary>
        /// 指定座標にある最手前のオブジェクトのＩＤを返します
        /// </summary>
        /// <param name="mouse_x">写真Ｘ座標</param>
        /// <param name="mouse_y">写真Ｙ座標</param>
        /// <returns></returns>
        public bool GetPointObject(int mouse_x, int mouse_y, out int index)
        {
            // Both point queries need a surface from Create; without one they throw rather than
            // return false.
            if (!(_created_image)) { throw new Exception("このefairyには、画面が存在していません"); }

            int r = 0;
            // On a miss, index is set to 0 and false is returned, so a caller must test the result
            // before using index.
            if (_draw_engine.GetPointObject(mouse_x, mouse_y, out r))
            {
                index = r;
                return true;
            }
            index = 0;
            return false;
       }

        /// <summary>
        /// 指定ロジック座標にある最手前のオブジェクトのＩＤを返します
        /// </summary>
        /// <param name="logic_x">ロジックＸ座標</param>
        /// <param name="logic_y">ロジックＹ座標</param>
        /// <returns></returns>
        public bool GetLogicPointObject(long logic_x, long logic_y, out int index)
        {
            if (!(_created_image)) { throw new Exception("このefairyには、画面が存在していません"); }

            int r = 0;
            // Logical coordinates go to the engine's Du query directly, without the environment
            // mapping that GetPicObjectsLogic uses.
            if (_draw_engine.GetDuPointObject(logic_x, logic_y, out r))
            {
                index = r;
                return true;
            }
            index = 0;
            return false;
        }

        /// <summary>
        /// パラメータで指定したオブジェクトのX,Y座標にあるハンドルが何か
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <param name="posX"></param>
        /// <param name="posY"></param>
        /// <returns></returns>
        public Pair<Type::ItemHandleType, int?> GetHandleTypeOfScreenPoint(AbstractData obj, System.Drawing.Point point)
        {
            // The handle areas are computed for obj alone, against the current core's objects and
            // environment.
            var areas = _draw_engine.GetHandleAreas(Environment, LibraryManager.DataManager.Objects, obj);

            var type = new Pair<Type::ItemHandleType, int?>();
            foreach (var area in areas)
            {
                // The first area containing the point wins. With no hit, the returned pair keeps
                // its default values.
                if (area.Type3.Contains(point))
                {
                    //軌跡上
                    type.Type1 = area.Type1;
                    type.Type2 = area.Type2;
                    break;
                }
            }
            //軌跡上ではない
            return type;
        }

        /// <summary>
        /// オフセット設定
        /// </summary>
        /// <param name="x">Ｘオフセット</param>
        /// <param name="y">Ｙオフセット</param>
        public void SetOffset(long offset_x, long offset_y)
        {
            // Y is negated on the way in, and GetOffsetY negates it back, so callers see one sign
            // convention while the engine holds the opposite one for Y.
            _draw_engine.SetOffset(offset_x, -offset_y);
        }

        /// <summary>
        /// スケール
        /// </summary>
        /// <param name="scale"></param>
        public void SetScale(double scale)
        {
            // The scale is truncated to a whole number first, so 2.9 becomes 2 and 0.5 becomes 0;
            // SetScaleOfDisplayPoint passes the value unchanged.
            _draw_engine.SetScale((double)((int)scale));
        }

        /// <summary>
        /// オフセットＸ取得
        /// </summary>
        /// <returns></returns>
        public long GetOffsetX()
        {
            return _draw_engine.GetOffsetX();
        }

        /// <summary>
        /// オフセットＹ取得
        /// </summary>
        /// <returns></returns>
        public long GetOffsetY()
        {
            // Undoes the negation applied in SetOffset.
            return -_draw_engine.GetOffsetY();
        }

        /// <summary>
        /// スケール取得
        /// </summary>
        /// <returns></returns>
        public double GetScale()
        {
            return _draw_engine.GetScale();
        }

        /// <summary>
        /// ビットマップのクリア
        /// </summary>
        ///   <param name="bg_color">色</param>
        public void Clear(PCBEnvironment envs)
        {
            //画面がつくられていなかったら、Exitする
            if (!LibraryManager.Environment.CreatedImage)
                return;

            // Does nothing until a surface has been created for this core.
            _draw_engine.Clear(envs);
        }

        /// <summary>
        /// ビットマップのクリア
        /// </summary>
        ///   <param name="bg_color">色</param>
        public void Clear()
        {
            // Clears without the CreatedImage check and without an environment.
            _draw_engine.Clear();
        }

        /// <summary>
        /// 再描画
        /// </summary>
        public void Refresh(Manager::IPCBDataCore core, PCBObjects dm, PCBTempDataManager tdm)
        {
            // Nothing is drawn on a dead engine, and the pick caches are left as they are.
            if (!_draw_engine.Alive) { return; }

            // Any redraw invalidates both cached pick results.
            _picture_before = null;
            _picture_beforebefore = null;
            var env = core.Environment;
            var isFlipX = env != null ? env.GetFlipX() : false;
            var isFlipY = env != null ? env.GetFlipY() : false;

            _draw_engine.BeginPaint(isFlipX, isFlipY);
            
            // Layers go bottom to top: background and grid, committed objects, origin, temporary
            // objects, mark objects, then handles.
            _draw_engine.Clear(core.Environment);
            //グリッドの描画
            _draw_engine.DrawGrid(core.Environment);
            // core is cast to IPCBDataCoreInfo for its via stack map; earlier lines already
            // dereference core, so it is not null here.
            var stackMap = core != null ? ((Data.PCB.IPCBDataCoreInfo)core).StackViaMap : null;
            //当社ライブラリ(objectsとattribute text)の描画
            _draw_engine.DrawObjects(core, core.Environment, dm, tdm, stackMap, false);
            _draw_engine.DrawOrigin(core.Environment.OriginColor);
            //セレクトオブジェクトの描画
            _draw_engine.DrawTempObjects(core, core.Environment, dm, tdm, stackMap);
            //tempobjectsのドキュメントモード描画 報告箇所等
            _draw_engine.DrawMarkObjects(core.Environment, dm, tdm);
            //ハンドルの描画
            _draw_engine.MakeHandleCached(core, core.Environment, dm, tdm);
            // MakeHandleCached runs before DrawHandleObjects. UpdateMouseCursor reads the cached
            // handles through GetHandleTypeCacheOfScreenPoint, so this refresh updates cursor hit
            // tests as well.
            _draw_engine.DrawHandleObjects(core, core.Environment, dm, tdm);

            // The temporary buffer is put on the surface only when there are temporary objects,
            // navigation objects or measures, or while PASTE is the current command.
            if (tdm.Objects.ExistAnyObject || tdm.NavigationObjects.Any() || tdm.Measures.Any() || core.CommandManager.CurrentType == Type::PCBDetailCmdExecuteType.PASTE)
            {
                //bufferの再描画(バッファが切り替わらない、tdm.ExistAny = false で十分)
                _draw_engine.Temporary2Surface();
            }

            //前の時点での値を保持
            _offx = _draw_engine.GetOffsetX();
            // The engine's raw offsets and scale are stored for CachedRefresh, which compares
            // against them. The cursor, selection rectangle and navigation line are drawn after
            // this so they sit on top.
            _offy = _draw_engine.GetOffsetY();
            _scale = _draw_engine.GetScale();

            //カーソル情報の描画
            _draw_engine.SetCursor(LibraryManager);
            //セレクトエリアの描画
            _draw_engine.SetSelectedArea(env);
            //ナビゲーションラインの描画
            _draw_engine.SetNavigationLine();
            //描画終了
            _draw_engine.EndPaint();
        }

        /// <summary>
        /// Tempobjectの再描画
        /// </summary>
        public void Refresh(Manager::IPCBDataCore core, PCBObjects dm, PCBTempDataManager tdm, System.Drawing.RectangleL area)
        {
            // A width of long.MaxValue asks for a full refresh instead of a partial one.
            if (area.Width == long.MaxValue)
            {
                Refresh(core, dm, tdm);
                return;
            }

            if (!_draw_engine.Alive) { return; }

            _picture_before = null;
            _picture_beforebefore = null;
            // Temporary2Surface is called before and after the partial redraw, through
            // BeforeDrawTemporary and AfterDrawTemporary.
            BeforeDrawTemporary();

            var env = core.Environment;
            var isFlipX = env != null ? env.GetFlipX() : false;
            var isFlipY = env != null ? env.GetFlipY() : false;

            _draw_engine.BeginPaint(isFlipX, isFlipY);

            //カーソル情報の描画
            _draw_engine.ClearCursor(LibraryManager);
            //セレクトエリアの描画
            _draw_engine.ClearSelectedArea(env);
            //ナビゲーションラインの描画
            _draw_engine.ClearNavigationLine();

            // The cursor, selection rectangle and navigation line are cleared before redrawing and
            // set again at the end, so they are not painted into the repaired area.
            if (tdm.Objects.Objects.Any())
            {
                //bufferの再描画
                _draw_engine.Temporary2Surface();
            }

            var stackMap = core != null ? ((Data.PCB.IPCBDataCoreInfo)core).StackViaMap : null;
            int x1, x2, y1, y2;
            // The logical corners are mapped to screen pixels. Screen Y runs opposite to logical
            // Y, so y1 ends up below y2.
            _draw_engine.GetScreenPositionByDuWithEnvironment(area.X, area.Y, env, out x1, out y1);
            _draw_engine.GetScreenPositionByDuWithEnvironment(area.Right, area.Bottom, env, out x2, out y2);
            // The rectangle grows by one pixel each way. Example: corners (100, 200) and (150,
            // 120) become (99, 201) and (151, 119), giving Rectangle(99, 119, 52, 82).
            x1--;
            y1++;
            x2++;
            y2--;

            // Every temporary drawing is dropped before the area is repainted.
            _draw_engine.ClearTempAll();

            // If the engine accepts the active area, drawing is clipped to it. Otherwise the else
            // branch repeats the same drawing with no active area, which means the whole surface.
            if (_draw_engine.EnterActiveArea(new System.Drawing.Rectangle(x1, y2, x2 - x1, y1 - y2),isFlipX,isFlipY))
            {
                //グリッドの描画
                _draw_engine.Clear(core.Environment);
                _draw_engine.DrawGrid(core.Environment);
                //当社ライブラリ(objectsとattribute text)の描画
                _draw_engine.DrawObjects(core, core.Environment, dm, tdm, stackMap, false);
                _draw_engine.DrawOrigin(core.Environment.OriginColor);
                //セレクトオブジェクトの描画
                _draw_engine.DrawTempObjects(core, core.Environment, dm, tdm, stackMap);
                //tempobjectsのドキュメントモード描画
                _draw_engine.DrawMarkObjects(core.Environment, dm, tdm);
                _draw_engine.DrawHandleObjects(core, core.Environment, dm, tdm);
                _draw_engine.LeaveActiveArea();
            }
            else
            {
                //グリッドの描画
                _draw_engine.Clear(core.Environment);
                _draw_engine.DrawGrid(core.Environment);
                //当社ライブラリ(objectsとattribute text)の描画
                _draw_engine.DrawObjects(core, core.Environment, dm, tdm, stackMap, false);
                _draw_engine.DrawOrigin(core.Environment.OriginColor);
                //セレクトオブジェクトの描画
                _draw_engine.DrawTempObjects(core, core.Environment, dm, tdm, stackMap);
                //tempobjectsのドキュメントモード描画
                _draw_engine.DrawMarkObjects(core.Environment, dm, tdm);
                _draw_engine.DrawHandleObjects(core, core.Environment, dm, tdm);
            }

            //Object編集中分の再描画
            if (!core.CommandManager.CurrentType.EqualsAny(Type::PCBDetailCmdExecuteType.MOVE_ROUTE, Type::PCBDetailCmdExecuteType.MOVE_OBJECT_REPEATEDLY)
                && !new HashSet<int>(tdm.Objects.Keys).SetEquals(tdm.SelectedIDs))
            {
                // Unless the command is MOVE_ROUTE or MOVE_OBJECT_REPEATEDLY, the buffer goes back
                // on the surface when the temporary object keys and the selected IDs differ as
                // sets. For example, keys {3, 5} and selection {5, 3} are equal, so nothing is put
                // back.
                _draw_engine.Temporary2Surface();
            }
            //カーソル情報の描画
            _draw_engine.SetCursor(LibraryManager);
            //セレクトエリアの描画
            _draw_engine.SetSelectedArea(env);
            //ナビゲーションラインの描画
            _draw_engine.SetNavigationLine();
            //描画終了
            _draw_engine.EndPaint();

            // Pairs with BeforeDrawTemporary above.
            AfterDrawTemporary();
        }

        /// <summary>
        /// 再描画(前回描画位置とスケールが同じならキャッシュを利用する)
        /// </summary>
        public void CachedRefresh(Manager::IPCBDataCore core, PCBObjects dm, PCBTempDataManager tdm)
        {
            // _scale was stored by the last full Refresh; a changed scale cannot reuse the cached
            // image.
            var scalebefore = _scale;
            var scale = _draw_engine.GetScale();

            if (scalebefore != scale)
            {
                Refresh(core, dm, tdm);
                return;
            }

            // The pick caches are cleared even when the shift below turns out to be zero.
            _picture_before = null;
            _picture_beforebefore = null;
            //前回保持した座標から現在の座標を引いて差分を求めて移動する

            var lastfofs = _draw_engine.GetScreenOffsetByDuOffset(_offx, _offy);
            // Both the stored and the current raw offsets are converted to screen pixels, and
            // their difference is how far the cached image must move.
            var fofs = _draw_engine.GetScreenOffsetByDuOffset(_draw_engine.GetOffsetX(), _draw_engine.GetOffsetY());

            // X is negated and Y is not. Example: a screen offset X going from 100 to 90 gives x =
            // 10.
            var x = -(fofs.X - lastfofs.X);
            var y = fofs.Y - lastfofs.Y;

            // No pixel shift means the cached image is already right, and nothing is drawn.
            if((x ==0)&&(y == 0))
                return;

            // The stored offsets are updated before the Alive check, so a dead engine still
            // records the new position.
            _offx = _draw_engine.GetOffsetX();
            _offy = _draw_engine.GetOffsetY();

            if (!_draw_engine.Alive) { return; }

            var env = core.Environment;
            var isFlipX = env != null ? env.GetFlipX() : false;
            var isFlipY = env != null ? env.GetFlipY() : false;

            _draw_engine.BeginPaint(isFlipX, isFlipY);

            //カーソル情報の描画
            _draw_engine.ClearCursor(LibraryManager);
            //セレクトエリアの描画
            _draw_engine.ClearSelectedArea(env);
            //ナビゲーションラインの描画
            _draw_engine.ClearNavigationLine();

            // The temporary buffer is put on the surface before the move and again after the new
            // strips are drawn.
            if (tdm.Objects.Objects.Any())
            {
                //bufferの再描画
                _draw_engine.Temporary2Surface();
            }

            //現在のキャッシュを移動
            _draw_engine.Move(x, y);

            //描画すべき領域を取得する(移動したキャッシュ + 新規に描画予定の領域) complementaryではないので注意
            Rectangle area1 = new Rectangle();
            Rectangle area2 = new Rectangle();
            // The uncovered strips are worked out from the primary surface size. area1 is the
            // vertical strip for x and area2 the horizontal strip for y.
            var sp = _draw_engine.GetPrimarySize();
            // x > 0 uncovers the left edge; one extra pixel of width is added as a margin.
            // Example: x = 10 gives area1 = (0, 0, 11, height).
            if (0 < x)
            {
                //使用しない領域
                area1.X = 0;
                area1.Width = x + 1;//僅かにマージンをとる
                area1.Y = 0;
                area1.Height = sp.Height;
            }
            else
            {
                // x < 0 uncovers the right edge. Example: width 800 and x = -10 give area1 = (790,
                // 0, 10, height).
                if (x < 0)
                {
                    //使用しない領域
                    area1.X = sp.Width + x;
                    area1.Width = -x;
                    area1.Y = 0;
                    area1.Height = sp.Height;
                }
            }
            // y > 0 uncovers the top rows with one extra row of margin, and y < 0 uncovers the
            // bottom rows; both span the full width.
            if (0 < y)
            {
                area2.X = 0;
                area2.Width = sp.Width;
                area2.Y = 0;
                area2.Height = y + 1;//僅かにマージンをとる
            }
            else
            {
                if (y < 0)
                {
                    area2.X = 0;
                    area2.Width = sp.Width;
                    area2.Y = sp.Height + y;
                    area2.Height = -y;
                }
            }

            //新規にキャッシュされる領域の描画
            if (!area1.IsEmpty)
            {
                _draw_engine.EnterActiveArea(area1, isFlipX, isFlipY);
                //グリッドの描画
                _draw_engine.Clear(core.Environment);
                _draw_engine.DrawGrid(core.Environment);
                //当社ライブラリ(objectsとattribute text)の描画
                _draw_engine.DrawObjects(core, core.Environment, dm, tdm, ((Data.PCB.IPCBDataCoreInfo)core).StackViaMap, false);
                _draw_engine.DrawOrigin(core.Environment.OriginColor);
                //セレクトオブジェクトの描画
                _draw_engine.DrawTempObjects(core, core.Environment, dm, tdm, ((Data.PCB.IPCBDataCoreInfo)core).StackViaMap);
                //tempobjectsのドキュメントモード描画
                _draw_engine.DrawMarkObjects(core.Environment, dm, tdm);
                _draw_engine.DrawHandleObjects(core, core.Environment, dm, tdm);
                _draw_engine.LeaveActiveArea();

                //Areaの領域が被ったらareaを除外する
                if (!area2.IsEmpty)
                {
                    // When both strips exist, area2 is shortened by area1's width so the corner is
                    // not drawn twice. A left strip also pushes area2 to the right. Example: width
                    // 800, area1 width 11 gives area2 X = 11, width 789; a right strip of 10
                    // leaves area2 X = 0, width 790.
                    if (area1.X == 0)
                    {
                        area2.X = area1.Width;
                    }
                    
                    area2.Width -= area1.Width;
                }
            }
            if (!area2.IsEmpty)
            {
                _draw_engine.EnterActiveArea(area2, isFlipX, isFlipY);
                //グリッドの描画
                _draw_engine.Clear(core.Environment);
                _draw_engine.DrawGrid(core.Environment);
                //当社ライブラリ(objectsとattribute text)の描画
                _draw_engine.DrawObjects(core, core.Environment, dm, tdm, ((Data.PCB.IPCBDataCoreInfo)core).StackViaMap, false);
                _draw_engine.DrawOrigin(core.Environment.OriginColor);
                //セレクトオブジェクトの描画
                _draw_engine.DrawTempObjects(core, core.Environment, dm, tdm, ((Data.PCB.IPCBDataCoreInfo)core).StackViaMap);
                //tempobjectsのドキュメントモード描画
                _draw_engine.DrawMarkObjects(core.Environment, dm, tdm);
                _draw_engine.DrawHandleObjects(core, core.Environment, dm, tdm);
                _draw_engine.LeaveActiveArea();
            }
            // The buffer is put back after the strips are drawn, and the overlays are set on top
            // of it.
            if (tdm.Objects.Objects.Any())
            {
                //bufferの再描画
                _draw_engine.Temporary2Surface();
            }

            //カーソル情報の描画
            _draw_engine.SetCursor(LibraryManager);
            //セレクトエリアの描画
            _draw_engine.SetSelectedArea(env);
            //ナビゲーションラインの描画
            _draw_engine.SetNavigationLine();
            //描画終了
            _draw_engine.EndPaint();

        }

        /// <summary>
        /// バッファを画像として保存
        /// </summary>
        /// <param name="path">パス/filename.bmp</param>
        /// <param name="format">中身：BMP、GIF、JPG、PNG、TIFF</param>
        public void SaveCapture(string path, ImageFormat format)
        {
            _draw_engine.Surface.SaveFile(path, format);
        }

        /// <summary>
        /// 描画領域指定開始
        /// </summary>
        /// <param name="position_wp">開始座標</param>
        public IDisposable CreateSection_DrawArea(System.Drawing.RectangleL clip)
        {
            // The returned object enters an active area at once; disposing it leaves that area, so
            // use it in a using block.
            return new Section_DrawArea(this, clip);
        }

        private class Section_DrawArea : IDisposable
        {
            private PCBDrawingDocument _parent;
            private bool _entered;

            public Section_DrawArea(PCBDrawingDocument parent, System.Drawing.RectangleL clip)
            {
                _parent = parent;
                // Flips come from the current core's environment, so this needs a bound core.
                var isFlipX = _parent.Environment.GetFlipX();
                var isFlipY = _parent.Environment.GetFlipY();

                int x, y;
                // The position is converted with GetScreenPositionByDu, the mapping without the
                // environment, and the size is converted as a size so the offset does not affect
                // it.
                _parent._draw_engine.GetScreenPositionByDu(clip.X, clip.Y, out x, out y);
                int width, height;
                // Width and height are converted as a size, without the offset; the one-pixel
                // growth on each side adds a margin around the clip.
                var size = _parent._draw_engine.GetScreenSizeByDuSize(clip.Width, clip.Height);
                width = size.Width;
                height = size.Height;
                // x and y move one pixel left and up while width and height each grow by one, so
                // the right and bottom edges stay where they were. Example: (40, 30, 100, 50)
                // becomes (39, 29, 101, 51).
                x--;
                y--;
                width++;
                height++;

                _parent._draw_engine.EnterActiveArea(new Rectangle(x, y, width, height), isFlipX, isFlipY);
                // The area is left in Dispose only if the constructor got this far; a throw above
                // means Dispose does nothing.
                _entered = true;
            }

            public void Dispose()
            {
                if (_entered)
                {
                    _parent._draw_engine.LeaveActiveArea();
                }
            }
        }

        /// <summary>
        /// デフォルトマウスカーソル
        /// </summary>
        public Cursor DefaultCursor
        {
            get { return _default_cursor; }
            set { _default_cursor = value; }
        }

        /// <summary>
        /// マウスカーソルをデフォルト位置に返す
        /// </summary>
        public void ClearMouseCursor()
        {
            // Puts back whatever DefaultCursor holds, which may be null.
            this.Cursor = DefaultCursor;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void UpdateMouseCursor(int x, int y)
        {
            UpdateMouseCursor(x, y, false, false);
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        public void UpdateMouseCursor(int x, int y, bool mirror_cursor, bool rotate_cursor)
        {
            //対象オブジェクトの座標にあるハンドルの種類
            var pair = _draw_engine.GetHandleTypeCacheOfScreenPoint(x, y);

            // Handle kinds not listed below, including a miss in the handle cache, fall back to
            // DefaultCursor.
            var hoge = DefaultCursor;
            switch (pair.Type2)
            {
                //移動
                case Type.ItemHandleType.XY:
                    hoge = Cursors.SizeAll; 
                    break;
                //s2(s3)
                case Type.ItemHandleType.X1:
                    // rotate_cursor swaps the north-south and west-east arrows for the X1, X2, Y1,
                    // Y2 and Angle1 handles. Example: X1 gives SizeWE, or SizeNS when rotated.
                    if (rotate_cursor) { hoge = Cursors.SizeNS; } else { hoge = Cursors.SizeWE; }
                    break;
                //s4(s1)
                case Type.ItemHandleType.X2:
                    if (rotate_cursor) { hoge = Cursors.SizeWE; } else { hoge = Cursors.SizeNS; }
                    break;
                //s6(s7)
                case Type.ItemHandleType.Y1:
                    if (rotate_cursor) { hoge = Cursors.SizeNS; } else { hoge = Cursors.SizeWE; }
                    break;
                //s8(s5)
                case Type.ItemHandleType.Y2:
                    if (rotate_cursor) { hoge = Cursors.SizeWE; } else { hoge = Cursors.SizeNS; }
                    break;
                case Type.ItemHandleType.Angle1:
                    if (rotate_cursor) { hoge = Cursors.SizeWE; } else { hoge = Cursors.SizeNS; }
                    break;
                //s3a
                case Type.ItemHandleType.XYx:
                    hoge = Cursors.SizeNESW;
                    break;
                //s1a
                case Type.ItemHandleType.XYy:
                    hoge = Cursors.SizeNWSE;
                    break;
                case Type.ItemHandleType.XYxm:
                    if (mirror_cursor)
                    {
                        hoge = Cursors.SizeNS;
                    }
                    else
                    {
                        hoge = Cursors.SizeWE;
                    }
                    break;
                case Type.ItemHandleType.XYxy:
                    hoge = Cursors.SizeNESW;
                    break;
                case Type.ItemHandleType.XYxyTwice:
                    // For the doubled and north diagonal handles, mirroring and rotating each flip
                    // the diagonal, and doing both cancels out. Example: XYxyTwice with both true
                    // gives false from the XOR, so SizeNESW.
                    if (mirror_cursor ^ rotate_cursor)
                    {
                        hoge = Cursors.SizeNWSE;
                    }
                    else
                    {
                        hoge = Cursors.SizeNESW;
                    }
                    break;
                case Type.ItemHandleType.XYyxTwice:
                    if (mirror_cursor ^ rotate_cursor)
                    {
                        hoge = Cursors.SizeNESW;
                    }
                    else
                    {
                        hoge = Cursors.SizeNWSE;
                    }
                    break;
                case Type.ItemHandleType.XYxyNorth:
                    if (mirror_cursor ^ rotate_cursor)
                    {
                        hoge = Cursors.SizeNESW;
                    }
                    else
                    {
                        hoge = Cursors.SizeNWSE;
                    }
                    break;
                case Type.ItemHandleType.XYyxTwiceNorth:
                    if (mirror_cursor ^ rotate_cursor)
                    {
                        hoge = Cursors.SizeNWSE;
                    }
                    else
                    {
                        hoge = Cursors.SizeNESW;
                    }
                    break;
                case Type.ItemHandleType.XYxyEast:
                    hoge = Cursors.SizeNESW;
                    break;
                case Type.ItemHandleType.XYPin:
                    hoge = Cursors.Hand;
                    break;
            }
            // The chosen cursor is set on this WPF element.
            this.Cursor = hoge;
        }

        /// <summary>
        /// マウスコマンド状態を変更
        /// </summary>
        /// <param name="change_cursor"></param>
        /// <returns></returns>
        public IDisposable CreateSection_ChangeMouseCursor(Cursor cursor)
        {
            // Sets the cursor at once; disposing restores the previous one.
            return new Section_ChangeMouseCursor(this, cursor);
        }

        private class Section_ChangeMouseCursor : IDisposable
        {
            private PCBDrawingDocument _parent;
            private Cursor _befor_cursor;

            private Cursor _d_cursor;

            public Section_ChangeMouseCursor(PCBDrawingDocument parent, Cursor cursor)
            {
                _parent = parent;
                // The cursor in effect before this section is kept so it can be restored.
                _befor_cursor = _parent.Cursor;
                _d_cursor = _parent.Cursor = cursor;
            }

            public void Dispose()
            {
                // The old cursor is restored only if nobody replaced this section's cursor in the
                // meantime, so a later change is not overwritten.
                if(_parent.Cursor == _d_cursor)
                {
                    _parent.Cursor = _befor_cursor;
                }
            }
        }

        /// <summary>
        /// 当社ライブラリ描画
        /// </summary>
        /// <param name="envs"></param>
        /// <param name="dm"></param>
        /// <param name="tdm"></param>
        public void DrawDataObjects(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm)
        {
            if (!_draw_engine.Alive) { return; }
            var lm = LibraryManager;
            // Each draw wrapper reads the flips from its environment argument, treats a null
            // environment as no flip, and wraps one engine call in BeginPaint and EndPaint.
            var isFlipX = envs != null ? envs.GetFlipX() : false;
            var isFlipY = envs != null ? envs.GetFlipY() : false;

            _draw_engine.BeginPaint(isFlipX, isFlipY);
            var stackMap = lm != null ? ((Data.PCB.IPCBDataCoreInfo)lm).StackViaMap : null;
            _draw_engine.DrawObjects(lm, envs, dm, tdm, stackMap, false);
            _draw_engine.EndPaint();
        }

        /// <summary>
        /// tempobject描画
        /// </summary>
        /// <param name="envs"></param>
        /// <param name="dm"></param>
        /// <param name="tdm"></param>
        public void DrawTempObjects(PCBEnvironment envs,  PCBObjects dm, PCBTempDataManager tdm)
        {
            if (!_draw_engine.Alive) { return; }
            var lm = LibraryManager;
            var isFlipX = envs != null ? envs.GetFlipX() : false;
            var isFlipY = envs != null ? envs.GetFlipY() : false;

            _draw_engine.BeginPaint(isFlipX, isFlipY);
            var stackMap = lm != null ? ((Data.PCB.IPCBDataCoreInfo)lm).StackViaMap : null;
            _draw_engine.DrawTempObjects(lm, envs, dm, tdm, stackMap);
            _draw_engine.EndPaint();
        }

        /// <summary>
        /// ハンドル描画
        /// </summary>
        /// <param name="envs"></param>
        /// <param name="dm"></param>
        /// <param name="tdm"></param>
        public void DrawHandleObjects(PCBEnvironment envs, PCBObjects dm, PCBTempDataManager tdm)
        {
            if (!_draw_engine.Alive) { return; }
            var isFlipX = envs != null ? envs.GetFlipX() : false;
            var isFlipY = envs != null ? envs.GetFlipY() : false;

            _draw_engine.BeginPaint(isFlipX, isFlipY);
            // Handles are drawn from the engine's current state; this wrapper does not call
            // MakeHandleCached first as Refresh does.
            _draw_engine.DrawHandleObjects(LibraryManager, envs, dm, tdm);
            _draw_engine.EndPaint();
        }

        /// <summary>
        /// 一時描画前処理
        /// </summary>
        public void BeforeDrawTemporary()
        {
            // Before and after both put the temporary buffer on the surface; partial Refresh uses
            // them as a pair.
            _draw_engine.Temporary2Surface();
        }

        /// <summary>
        /// 一時描画後処理
        /// </summary>
        public void AfterDrawTemporary()
        {
            _draw_engine.Temporary2Surface();
        }

        /// <summary>
        /// スケールを返す
        /// </summary>
        /// <returns></returns>
        public double GetScaleOfDisplayPoint()
        {
            return _draw_engine.GetScale();
        }

        public void SetScaleOfDisplayPoint(double scale)
        {
            // Unlike SetScale, the value reaches the engine without truncation.
            _draw_engine.SetScale(scale);
        }

        public System.Drawing.Point GetDu2WorldPoint(System.Drawing.PointL point)
        {
            int x, y;
            if (_draw_engine.GetScreenPositionByDuWithEnvironment(point.X, point.Y, this.Environment, out x, out y))//マイナスのやつはわからんげー
            {

                // Adds the screen position of this element's origin to the control-relative
                // result. Example: engine (50, 20) with the element at (300, 200) on screen gives
                // (350, 220).
                var p = this.PointToScreen(new System.Windows.Point());

                return new System.Drawing.Point(x + (int)p.X, y + (int)p.Y);
            }
            // When the mapping fails, the default point (0, 0) is returned.
            return new System.Drawing.Point();
        }

        public System.Drawing.Point GetDu2ScreenPoint(System.Drawing.PointL point)
        {
            int x, y;
            if (_draw_engine.GetScreenPositionByDuWithEnvironment(point.X, point.Y, this.Environment,out x, out y))//マイナスのやつはわからんげー
            {
                // Returns the environment-mapped control coordinates without the screen offset.
                return new System.Drawing.Point(x, y);
            }
            return new System.Drawing.Point();
        }

        public System.Drawing.PointL GetWorldPoint2Du(System.Drawing.Point point)
        {
            long x, y;
            // The reverse mappings return the default PointL (0, 0) when the engine reports
            // failure.
            if (_draw_engine.GetDuByWorldPos(point.X, point.Y, out x, out y))
            {
                return new System.Drawing.PointL(x, y);
            }
            return new System.Drawing.PointL();
        }

        public System.Drawing.PointL GetScreenPoint2Du(System.Drawing.Point point)
        {
            long x, y;
            if (_draw_engine.GetDuByScreenPos(point.X, point.Y, out x, out y))
            {
                return new System.Drawing.PointL(x, y);
            }
            return new System.Drawing.PointL();
        }

        public System.Drawing.SizeL GetDuSizeByScreenSize(System.Drawing.Size size)
        {
            return _draw_engine.GetDuSizeByScreenSize(size.Width, size.Height);
        }

        public System.Drawing.Size GetScreenSizeByDuSize(System.Drawing.SizeL size)
        {
            return _draw_engine.GetScreenSizeByDuSize(size.Width, size.Height);
        }

        /// <summary>
        /// ワールド座標に移動
        /// </summary>
        public void MoveOffsetByWorldPoint(System.Drawing.Point point)
        {
        }

        /// <summary>
        /// スクリーン座標に移動
        /// </summary>
        public void MoveOffsetByScreenPoint(System.Drawing.Point point)
        {
        }

        /// <summary>
        /// カーソルを配置
        /// </summary>
        public void SetCursor(long x, long y, uint line_color)
        {
            if (!_draw_engine.Alive) { return; }
            // These overlay wrappers take flips from LibConfig, the current core's environment,
            // instead of from an argument.
            var isFlipX = LibConfig != null ? LibConfig.GetFlipX() : false;
            var isFlipY = LibConfig != null ? LibConfig.GetFlipY() : false;

            _draw_engine.BeginPaint(isFlipX, isFlipY);
            _draw_engine.SetCursor(LibraryManager, x, y, line_color);
            _draw_engine.EndPaint();
        }

        /// <summary>
        /// カーソルを消去
        /// </summary>
        public void ClearCursor()
        {
            if (!_draw_engine.Alive) { return; }
            var isFlipX = LibConfig != null ? LibConfig.GetFlipX() : false;
            var isFlipY = LibConfig != null ? LibConfig.GetFlipY() : false;

            _draw_engine.BeginPaint(isFlipX, isFlipY);
            _draw_engine.ClearCursor(LibraryManager);
            _draw_engine.EndPaint();
        }

        /// <summary>
        /// セレクト矩形を配置
        /// </summary>
        public void SetSelectedArea(long x1, long y1, long x2, long y2, uint line_color)
        {
            if (!_draw_engine.Alive) { return; }
            var isFlipX = LibConfig != null ? LibConfig.GetFlipX() : false;
            var isFlipY = LibConfig != null ? LibConfig.GetFlipY() : false;

            _draw_engine.BeginPaint(isFlipX, isFlipY);
            // The selection rectangle is set in logical coordinates, and LibConfig is passed for
            // the mapping.
            _draw_engine.SetSelectedArea(x1, y1, x2, y2, line_color, LibConfig);
            _draw_engine.EndPaint();
        }

        /// <summary>
        /// Xor矩形を配置
        /// </summary>
        public void SetXorFillArea(long x1, long y1, long x2, long y2, uint line_color, uint fill_color)
        {
            if (!_draw_engine.Alive) { return; }
            var isFlipX = LibConfig != null ? LibConfig.GetFlipX() : false;
            var isFlipY = LibConfig != null ? LibConfig.GetFlipY() : false;

            _draw_engine.BeginPaint(isFlipX, isFlipY);
            _draw_engine.SetXorFillArea(x1, y1, x2, y2, line_color, fill_color, LibConfig);
            _draw_engine.EndPaint();
        }

        /// <summary>
        /// セレクト矩形を消去
        /// </summary>
        public void ClearSelectedArea()
        {
            if (!_draw_engine.Alive) { return; }
            var isFlipX = LibConfig != null ? LibConfig.GetFlipX() : false;
            var isFlipY = LibConfig != null ? LibConfig.GetFlipY() : false;

            _draw_engine.BeginPaint(isFlipX, isFlipY);
            _draw_engine.ClearSelectedArea(LibConfig);
            _draw_engine.EndPaint();
        }

        /// <summary>
        /// ナビ線を配置
        /// </summary>
        public void SetNavigationLine(long x1, long y1, long x2, long y2)
        {
            if (!_draw_engine.Alive) { return; }
            var isFlipX = LibConfig != null ? LibConfig.GetFlipX() : false;
            var isFlipY = LibConfig != null ? LibConfig.GetFlipY() : false;

            _draw_engine.BeginPaint(isFlipX, isFlipY);
            // The navigation line is drawn with a fixed colour, as is the list overload below.
            _draw_engine.SetNavigationLine(x1, y1, x2, y2, 0xffffff);
            _draw_engine.EndPaint();
        }

        /// <summary>
        /// ナビ線を配置
        /// </summary>
        public void SetNavigationLines(System.Collections.Generic.IList<Pair<long, long, long, long>> lines)
        {
            if (!_draw_engine.Alive) { return; }
            var isFlipX = LibConfig != null ? LibConfig.GetFlipX() : false;
            var isFlipY = LibConfig != null ? LibConfig.GetFlipY() : false;

            _draw_engine.BeginPaint(isFlipX, isFlipY);
            _draw_engine.SetNavigationLines(lines, 0xffffff);
            _draw_engine.EndPaint();
        }

        public void DrawNavigationLines(IEnumerable<Pair<long, long, long, long, uint>> lines)
        {
            // Draws through DrawEngine without the BeginPaint and EndPaint pair the other overlay
            // methods use.
            DrawEngine.DrawNavigationLines(lines, Environment);
        }

        /// <summary>
        /// ナビ線を消去
        /// </summary>
        public void ClearNavigationLine()
        {
            if (!_draw_engine.Alive) { return; }
            var isFlipX = LibConfig != null ? LibConfig.GetFlipX() : false;
            var isFlipY = LibConfig != null ? LibConfig.GetFlipY() : false;

            _draw_engine.BeginPaint(isFlipX, isFlipY);
            // Clears a navigation line set by either SetNavigationLine overload.
            _draw_engine.ClearNavigationLine();
            _draw_engine.EndPaint();
        }

        /// <summary>
        /// キャッシュ開放
        /// </summary>
        public void ReleaseCached()
        {
            // A static call on ObjectPool, not tied to this document's engine.
            DRAW::ObjectPool.ClearAll();
        }

        /// <summary>
        /// メインサーフェイス取得
        /// </summary>
        public Utility.Drawing.AbstractHdcSurface PrimarySurface
        {
            // The engine's main surface; SaveCapture writes the engine's Surface property.
            get { return _draw_engine.GetSurface(); }
        }

        ///**********************************************************************************
        /// <summary>
        /// Serviceの参照
        /// </summary>
        ///**********************************************************************************
        public IDocumentService DocumentService
        {
            get { return _service; }
            set { _service = value; }
        }

        ///**********************************************************************************
        /// <summary>
        /// 表示名
        /// </summary>
        ///**********************************************************************************
        public string Caption
        {
            // Follows the document reference that ResetCore and Rename rebuild.
            get { return DocumentReference.DisplayNameShort; }
        }

        ///**********************************************************************************
        /// <summary>
        /// ツールチップ(名前＋フール値)
        /// </summary>
        ///**********************************************************************************
        public virtual string ToolTip
        {
            // Derived documents can extend the tooltip; the base returns the caption.
            get { return Caption; }
        }

        ///**********************************************************************************
        /// <summary>
        /// Containerの位置
        /// </summary>
        ///**********************************************************************************
        public IDocumentContainer Container
        {
            get { return _container; }
            set { _container = value; }
        }

        ///**********************************************************************************
        /// <summary>
        /// ドキュメントの場所情報
        /// </summary>
        ///**********************************************************************************
        public IDocumentReference DocumentReference
        {
            get
            {
                // Null only until the first ResetCore with a non-null core has run.
                return _document_reference;
            }
        }


        ///**********************************************************************************
        /// <summary>
        /// IsDirtyのチェック
        /// </summary>
        ///**********************************************************************************
        public virtual bool IsDirty
        {
            // Reads through to the current core; the private setter discards any value.
            get { return _lm.IsDirty; }
            private set { }
        }

        public void SourceChanged()
        {
            // Forwards the source change to the core, whose dirty change comes back through
            // _lm_isdirtychanged.
            _lm.SourceChanged();
        }

        ///**********************************************************************************
        /// <summary>
        /// プロジェクト背景色
        /// </summary>
        ///**********************************************************************************
        public virtual System.Windows.Media.Color TitleColor
        {
            get { return System.Windows.Media.Color.FromRgb(0x00, 0x40, 0x98); }
        }

        ///**********************************************************************************
        /// <summary>
        /// 矩形描画
        /// </summary>
        ///**********************************************************************************
        public void DrawSelectedArea(long x1, long y1, long x2, long y2, uint color, bool is_xor)
        {

        }

        ///**********************************************************************************
        /// <summary>
        /// ナビ線描画
        /// </summary>
        ///**********************************************************************************
        public void DrawNavigationLine(long x1, long y1, long x2, long y2, uint color, bool is_xor)
        {

        }

        /// <summary>
        /// 
        /// </summary>
        public int DrawWidth
        {
            get { return _ctlPicture.Width; }
        }

        /// <summary>
        /// 
        /// </summary>
        public int DrawHeight
        {
            get { return _ctlPicture.Height; }
        }

        /// <summary>
        /// タイトル
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { this._title = value; }
        }

        public void Send(string command)
        {
            // Both overloads pass the command text, and the arguments if given, to the command
            // manager unchecked.
            CommandManager.Send(command);
        }

        public void Send(string command, object[] args)
        {
            CommandManager.Send(command, args);
        }

        /// <summary>
        /// ダイアログ持っているときだけ呼び出して処理をする
        /// </summary>
        public void SendAtUnitConsideration(string command)
        {
            try
            {
                // The command key is extracted first, and the command is sent only when the
                // manager reports that key as enabled.
                string key = Utility.Command.CommandAnalyzer.Instance.GetCommandKey(command);
                if (CommandManager.CheckEnableCommand(key))
                {
                    CommandManager.SendAtUnitConsideration(command);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the document type and the command text, then the
                // exception text is logged, and nothing is rethrown.
                Utility.Debug.Logger.Default.Out("設定中のプログラムに不備がある為、終了しました", this.DocumentType.ToString(), command);
                Utility.Debug.Logger.Default.Out(ex.ToString());
            }
        }

        /// <summary>
        /// Objects
        /// </summary>
        public PCBObjects PCBObjects
        {
            // Get and set go to the current core's DataManager, and DataManager below is an alias
            // of this property.
            get { return LibraryManager.DataManager; }
            set { LibraryManager.DataManager = value; }
        }

        public PCBObjects DataManager
        {
            get { return PCBObjects; }
            set { PCBObjects = value; }
        }

        /// <summary>
        /// Environment
        /// </summary>
        public PCBEnvironment Environment
        {
            get { return LibraryManager.Environment; }
        }

        #endregion IPCBDrawingDocument メンバ
        #region IDocument メンバ

        /// <summary>
        /// IsDirtyChanged
        /// </summary>
        public event EventHandler IsDirtyChanged
        {
            add
            {
                // Same lock-free CompareExchange loop as LeftMouseDown, here on the IsDirtyChanged
                // delegate.
                for (EventHandler d1 = _is_dirty_changed_event; ; )
                {
                    EventHandler d2 = d1;
                    EventHandler d3 = (EventHandler)Delegate.Combine(d2, value);
                    d1 = System.Threading.Interlocked.CompareExchange(ref _is_dirty_changed_event, d3, d2);

                    if (d1 == d2)
                    {
                        return;
                    }
                }
            }
            remove
            {
                for (EventHandler d1 = _is_dirty_changed_event; ; )
                {
                    EventHandler d2 = d1;
                    EventHandler d3 = (EventHandler)Delegate.Remove(d2, value);
                    d1 = System.Threading.Interlocked.CompareExchange(ref _is_dirty_changed_event, d3, d2);

                    if (d1 == d2)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Renamed
        /// </summary>
        public event EventHandler Renamed
        {
            add
            {
                // Same lock-free CompareExchange loop for Renamed.
                for (EventHandler d1 = _renamed_event; ; )
                {
                    EventHandler d2 = d1;
                    EventHandler d3 = (EventHandler)Delegate.Combine(d2, value);
                    d1 = System.Threading.Interlocked.CompareExchange(ref _renamed_event, d3, d2);

                    if (d1 == d2)
                    {
                        return;
                    }
                }
            }
            remove
            {
                for (EventHandler d1 = _renamed_event; ; )
                {
                    EventHandler d2 = d1;
                    EventHandler d3 = (EventHandler)Delegate.Remove(d2, value);
                    d1 = System.Threading.Interlocked.CompareExchange(ref _renamed_event, d3, d2);

                    if (d1 == d2)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Saved
        /// </summary>
        public event EventHandler Saved
        {
            add
            {
                // Same lock-free CompareExchange loop for Saved.
                for (EventHandler d1 = _saved_event; ; )
                {
                    EventHandler d2 = d1;
                    EventHandler d3 = (EventHandler)Delegate.Combine(d2, value);
                    d1 = System.Threading.Interlocked.CompareExchange(ref _saved_event, d3, d2);

                    if (d1 == d2)
                    {
                        return;
                    }
                }
            }
            remove
            {
                for (EventHandler d1 = _saved_event; ; )
                {
                    EventHandler d2 = d1;
                    EventHandler d3 = (EventHandler)Delegate.Remove(d2, value);
                    d1 = System.Threading.Interlocked.CompareExchange(ref _saved_event, d3, d2);

                    if (d1 == d2)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// PropertyChanged
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Same lock-free CompareExchange loop for PropertyChanged.
                for (PropertyChangedEventHandler d1 = _property_changed_event; ; )
                {
                    PropertyChangedEventHandler d2 = d1;
                    PropertyChangedEventHandler d3 = (PropertyChangedEventHandler)Delegate.Combine(d2, value);
                    d1 = System.Threading.Interlocked.CompareExchange(ref _property_changed_event, d3, d2);

                    if (d1 == d2)
                    {
                        return;
                    }
                }
            }
            remove
            {
                for (PropertyChangedEventHandler d1 = _property_changed_event; ; )
                {
                    PropertyChangedEventHandler d2 = d1;
                    PropertyChangedEventHandler d3 = (PropertyChangedEventHandler)Delegate.Remove(d2, value);
                    d1 = System.Threading.Interlocked.CompareExchange(ref _property_changed_event, d3, d2);

                    if (d1 == d2)
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// クロージング
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnClosing(CancelEventArgs e)
        {
            //スナップショットのデータ用イベント
            if (LibraryManager != null)
            {
                // The core's snapshot handler is detached from the document service when this
                // document closes.
                if (LibraryManager.SnapPcbActiveDocumentChangedEventHandler != null)
                {
                    _parent.DocumentManager.DocumentService.ActiveDocumentChanged -= LibraryManager.SnapPcbActiveDocumentChangedEventHandler;
                }
            }
            // The role-state handler is told about the close, together with the callback it was
            // given in OnOpened.
            PCBEventHandler.OnClosing(ParentProject, LibraryManager.PCBID, _application_role_limit_state_changed);
        }

        /// <summary>
        /// 操作が可能かどうか
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public virtual bool CanOpen(EventArgs e)
        {
            // Whether the document may open is decided by the role-state handler for this project,
            // PCB ID and name.
            return PCBEventHandler.CanOpen(ParentProject, LibraryManager.PCBID, DocumentName);
        }

        /// <summary>
        /// オープン完了時
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnOpened(EventArgs e)
        {
            // _application_role_limit_state_changed and _close_method are handed over so the
            // role-state handler can react and close this document later.
            PCBEventHandler.OnOpened(ParentProject, LibraryManager.PCBID, _application_role_limit_state_changed, DocumentName, _close_method);
        }

        private void _close_method()
        {
            bool cancel;
            // Runs the service's closing step and then the close itself, in that order.
            DocumentService.ClosingDocument(this, out cancel);
            DocumentService.CloseDocument(this);
        }

        /// <summary>
        /// 
        /// </summary>
        private void _application_role_limit_state_changed()
        {
            // Passes the current dirty state and the close callback to the role-state handler.
            PCBEventHandler.ApplicationRoleChangedEvent(ParentProject, LibraryManager.PCBID, LibraryManager.IsDirty, DocumentName, _close_method);
        }

        /// <summary>
        /// クローズ完了時
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnClosed(EventArgs e)
        {
            // The core's dialogs are closed, the command manager is returned to Select, and then
            // the role-state handler is told about the close along with the dirty state.
            _sanitize_modeless_window(EnSanitizeModelessWindow.CloseModelessWindow);

            PCBEventHandler.OnClosed(ParentProject, LibraryManager.PCBID, _application_role_limit_state_changed, LibraryManager.IsDirty);
        }

        /// <summary>
        /// 保存完了時
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnSaved(EventArgs e)
        {
            ((Data.Interface.IDataCoreInfoBase)LibraryManager).Saved();
            // The core is marked saved first, so IsDirtyChanged subscribers read the updated
            // IsDirty, and Saved is raised last.
            OnIsDirtyChanged(EventArgs.Empty);
            if (_saved_event != null)
            {
                _saved_event(this, e);
            }
        }

        /// <summary>
        /// 名前変更時
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnRenamed(EventArgs e)
        {
            // An empty property name tells PropertyChanged listeners that every property may have
            // changed, so they re-read the caption and tooltip after a rename.
            _on_property_changed(new PropertyChangedEventArgs(string.Empty));
            if (_renamed_event != null)
            {
                _renamed_event(this, e);
            }
        }

        /// <summary>
        /// 既定のビュー
        /// </summary>
        /// <returns></returns>
        public virtual IDocumentView OpenDefaultView()
        {
            // Each call returns a new view reference wrapping this document.
            return new UserControlLibrary::DockWindow.Documents.DocumentViewReference(this);
        }

        ///**********************************************************************************
        /// <summary>
        /// 
        /// </summary>
        ///**********************************************************************************
        public void UnSourceChanged()
        {
            IsDirty = false;
        }

        ///**********************************************************************************
        /// <summary>
        /// 
        /// </summary>
        ///**********************************************************************************
        public virtual bool Rename(string file_path, string document_name)
        {

            // The reference is rebuilt inside the SetEditProjectIO scope, as ResetCore does, and
            // OnRenamed then notifies listeners.
            using (Data.IO.Parts.SetEditProjectIO(file_path))
            {
                this._document_reference = UserControlLibrary::DockWindow.Documents.DocumentReference.Create(file_path, document_name, ParentProject);
            }
            OnRenamed(EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// PropertyChangedイベント処理
        /// </summary>
        /// <param name="e"></param>
        protected virtual void _on_property_changed(PropertyChangedEventArgs e)
        {
            // Raised with this document as sender; nothing happens when there are no subscribers.
            if (_property_changed_event != null)
            {
                _property_changed_event(this, e);
            }
        }

        ///**********************************************************************************
        /// <summary>
        /// 
        /// </summary>
        ///**********************************************************************************
        public virtual void OnIsDirtyChanged(EventArgs e)
        {
            // Raised by the core relay, by OnSaved, and by any caller of this method.
            if (_is_dirty_changed_event != null)
            {
                _is_dirty_changed_event(this, e);
            }
        }

        /// <summary>
        /// Handle
        /// </summary>
        public virtual IntPtr Handle
        {
            // The handle of the hosted WinForms control, not of a WPF window.
            get { return _ctlPicture.Handle; }
        }

        /// <summary>
        /// 識別ＩＤ
        /// </summary>
        private string _identifier = Guid.NewGuid().ToString();

        /// <summary>
        /// 識別ＩＤ
        /// </summary>
        public string Identifier
        {
            // A GUID made once per instance, so two documents on the same core still differ.
            get { return _identifier; }
        }

        ///******************************************************************************
        /// <summary>
        /// ドキュメントのパス
        /// </summary>
        ///******************************************************************************
        public string DocumentPath
        {
            get
            {
                // Reads and writes the core's document path directly; the document reference is
                // rebuilt only by ResetCore and Rename.
                return LibraryManager.DocumentPath;
            }
            set
            {
                LibraryManager.DocumentPath = value;
            }
        }

        ///******************************************************************************
        /// <summary>
        /// ドキュメントの名前
        /// </summary>
        ///******************************************************************************
        public string DocumentName
        {
            get
            {
                // Maps to the core's DoucmentName, the spelling the core's property uses.
                return LibraryManager.DoucmentName;
            }
            set
            {
                LibraryManager.DoucmentName = value;
            }
        }

        ///******************************************************************************
        /// <summary>
        /// ドキュメントの名前
        /// </summary>
        ///******************************************************************************
        public string ObjectName
        {
            get
            {
                // Stored in the current core's environment, so it follows the core after
                // ResetCore.
                return LibraryManager.Environment.ObjectName;
            }
            set
            {
                LibraryManager.Environment.ObjectName = value;
            }
        }

        /// <summary>
        /// ロード状況
        /// </summary>
        event RoutedEventHandler IDocument.Loaded
        {
            // Forwards to the element's own Loaded event.
            add
            {
                //パブリック宣言してしまうと、外部からの使用が可能になってしまうので明示的に決める
                this.Loaded += value;
            }
            remove
            {
                this.Loaded -= value;
            }
        }

        /// <summary>
        /// ヘッダ
        /// </summary>
        private Data.Web.AbstractHeader _header;

        /// <summary>
        /// ヘッダ
        /// </summary>
        public Data.Web.AbstractHeader Header
        {
            // A plain stored value that nothing else in this class reads.
            get { return _header; }
            set { _header = value; }
        }

        #endregion IDocument メンバ

        public void ClearDrawingCaches()
        {
            // Clears the engine's panel caches for this document only.
            this.DrawEngine.ClearPanelCaches();
        }

        /// <summary>
        /// マウスイベントの種類
        /// </summary>
        private enum EnMouseEvents : int
        {
            /// <summary>
            /// The values select the branch in _dispatch.
            /// </summary>
            Move = 0,
            Wheel = 1,
            DoubleClick = 2,
            MouseUp = 3,
            MouseDown = 4,
        }

        /// <summary>
        /// キーイベントの種類
        /// </summary>
        private enum EnKeyEvents : int
        {
            KeyDown = 0,
        }

        /// <summary>
        /// モードレスウインドウの処理
        /// </summary>
        private enum EnSanitizeModelessWindow : int
        {
            /// <summary>
            /// Selects the action in _sanitize_modeless_window: close dialogs, show them, or hide
            /// them.
            /// </summary>
            CloseModelessWindow = 0,
            SetDisplay = 1,
            UnSetDisplay = 2,
        }
    }

}
