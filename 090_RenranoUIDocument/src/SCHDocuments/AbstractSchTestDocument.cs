/*
 * Hosts a WinForms picture control inside a WPF document for a schematic library view. It turns
 * the control's mouse, key, resize and paint events into CommandManager commands, and copies the
 * draw engine's surface onto the control's device context. Most input paths run only inside an
 * ApplicationTask entry for the Document task type, so one handler does not start while another is
 * still running. The creating flag links the two resize handlers: Resize sets it and RazyResize
 * clears it, and painting is held back while it is set. The constructor hooks the events and
 * Dispose unhooks the same set before it releases the engine and the control.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using Keys = System.Windows.Input.Key;
using WpfUserControl = System.Windows.Controls.UserControl;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using Mouse = System.Windows.Input.Mouse;
using Color = System.Windows.Media.Color;
using SolidColorBrush = System.Windows.Media.SolidColorBrush;
using Control = System.Windows.Forms.Control;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;

using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.Serialize.Config;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Interface.Data;
using Renrano.Type;
using Renrano.UI.Document.PopupMenu;
using Renrano.UserControlLibrary.Forms;
using Renrano.Utility.Const;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Win32;
using Renrano.Utility;

using SchematicDrawingState = Renrano.Interface.UI.Document.DrawingStates;

namespace Renrano.UI.Document.SCHDocuments
{
    /// <summary>
    /// テストドキュメント:回路図ライブラリ用
    /// </summary>
    public abstract partial class AbstractSchTestDocument : AbstractDrawingSchTestBase, IDisposable
    {
        /// <summary>
        /// Set on a left mouse down and cleared on a left mouse up or a mouse leave. A left mouse
        /// up is dispatched only while this is true, so a left up that has no left down in this
        /// control before it is dropped.
        /// </summary>
        private bool _dbclick_flag;
        /// <summary>
        /// Last position of the mouse in the control's client coordinates. It is used to drop move
        /// events whose position has not changed while this document stays the document under the
        /// mouse.
        /// </summary>
        private System.Drawing.Point _last_mouse_pos;
        /// <summary>
        /// Starts true, so Paint and SetDevice draw nothing until the first RazyResize clears it.
        /// Resize sets it again. SetDeviceOpposite does not check it.
        /// </summary>
        private bool creating = true;

        // 回路図描画エンジン
        /// <summary>
        /// 
        /// </summary>
        public SCHDrawEngine DrawEngine
        {
            get { return _drawEngine; }
        }

        /// <summary>
        /// 
        /// </summary>
        internal ICatetaker<string> Catetaker
        {
            get { return (LibraryManager as IDataCoreInfo).Catetaker; }
        }

        public string LibraryPath
        {
            // Takes the first element that SplitDataCoreName returns for the data core's document
            // name.
            get { return StringConverter.Instance.SplitDataCoreName(_lm.DocumentName)[0]; }
        }

        /// <summary>
        /// ドキュメント構成設定
        /// </summary>
        public DocumentConfig DocConfig
        {
            get { return LibraryManager.DocConfig; }
        }

        /// <summary>
        /// 回路図環境設定
        /// </summary>
        public SchematicEnvironment LibConfig
        {
            get { return LibraryManager.SchematicEnvironment; }
        }

        /// <summary>
        /// 描画部分ハンドル
        /// </summary>
        public override IntPtr Handle
        {
            // Returns the picture control's window handle rather than the WPF element's, so
            // callers that draw through Handle reach the same window that SetDevice uses.
            get { return _ctlPicture.Handle; }
        }

        public AbstractSchTestDocument(IRenranoWindow parent, IDataCore lm)
            : base(parent, lm)
        {
            InitializeComponent();
            // Hooks the picture control, the key events and the active-document event. Dispose
            // removes each of these subscriptions.
            _initialize_event();
            // The resize handler later replaces the backgrounds of the document, the host and the
            // picture control with the environment's back color. This grid brush is not changed
            // there.
            grid1.Background = new SolidColorBrush(Color.FromArgb(255, 204, 204, 204));
        }

        /// <summary>
        /// 属性値追加
        /// </summary>
        public int AddAttribute(string attribute, long x, long y)
        {
            // 属性棟名衝突チェック
            foreach (var id1 in DataManager.Objects.AttributeTextIDs)
            {
                // Returns -1 as soon as any existing attribute text has a SharedAttribute equal to
                // the requested name, before anything is created or added. Adding "X" twice
                // returns an ID the first time and -1 the second time.
                if (DataManager.Objects[id1].SharedAttribute.Equals(attribute))
                {
                    return -1;
                }
            }

            // The mode setting for AttributeItem supplies the font, size, bold, italic, underline
            // and alignment of the new text. The other constructor arguments are fixed literals
            // plus the given position.
            AbstractModeSetting templete_mode = LibraryManager.SchematicEnvironment.GetModeSetting(ItemType.AttributeItem);

            var at = new AttributeText(attribute, string.Empty, templete_mode.SharedFont, templete_mode.SharedFontSize, 0, templete_mode.SharedIsBold
               , templete_mode.SharedIsItalic, templete_mode.SharedIsUnderline, false, true, x, y, 0, templete_mode.SharedAlign);

            // 属性値追加
            DataManager.Objects.Add(at);
            // The ID is read after Add and is returned to the caller on success. Callers can tell
            // it apart from the -1 that signals a name collision.
            return at.ID;
        }

        /// <summary>
        /// 後始末
        /// </summary>
        public void Dispose()
        {
            // The whole teardown is wrapped in a try with an empty catch. Any exception is
            // swallowed, and the steps after the one that threw do not run.
            try
            {
                if (null != LibraryManager)
                {
                    if (null != LibraryManager.DocConfig)
                    {
                        // Clearing CreatedImage makes SetDevice and SetDeviceOpposite skip their
                        // blits, because both check this flag before they touch the engine.
                        LibraryManager.DocConfig.CreatedImage = false;
                    }
                }

                if (null != _drawEngine)
                {
                    _drawEngine.Dispose();
                    _drawEngine = null;
                }

                // Removes the handler added in _initialize_event, so the document service no
                // longer calls back into this document once it is disposed.
                ParentWindow.DocumentManager.DocumentService.ActiveDocumentChanged -= _documentservice_activedocumentchanged;

                // イベントをアンフック
                base.KeyDown -= _abstractschtestdocument_keydown;
                base.KeyUp -= _abstractschtestdocument_keyup;
                // The control is unhooked, disposed and set to null in one step. A second Dispose
                // call skips this block, and the engine block is skipped the same way.
                if (null != _ctlPicture)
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
                    _ctlPicture.Dispose();
                    _ctlPicture = null;
                }
            }
            catch { }
        }

        /// <summary>
        /// 
        /// </summary>
        public override Control Picture
        {
            get { return _ctlPicture; }
        }

        /// <summary>
        /// 
        /// </summary>
        public override void OnKeyUp(object sender, KeyEventArgs e)
        {
            // 処理中フラグによって割り込まないようにする
            if (ApplicationTask.CanEntry(Renrano.Utility.Const.ApplicationTask.TaskTypes.Document))
            {
                // The Document task entry is held only for the duration of this using block. The
                // key name comes from _get_key_string and is then passed through
                // KeyState.GetNowStateKeyFormat before the KeyUp command runs.
                using (ApplicationTask.Entry(Renrano.Utility.Const.ApplicationTask.TaskTypes.Document))
                {

                    try
                    {
                        var key = Utility.KeyState.Instance.GetNowStateKeyFormat(_get_key_string(e));
                        CommandManager.Commands.KeyUp.Exucecute(key);
                    }
                    catch (Exception er)
                    {
                        er.Trap_ShowMessage();
                    }
                }
            }
        }

        /// <summary>
        /// サーフェスの生成
        /// </summary>
        public override void Create(int width, int height)
        {
            // A zero width or height returns without creating a surface and leaves CreatedImage
            // unchanged, so no blits happen until a nonzero size arrives. For example, Create(0,
            // 300) does nothing, while Create(1, 1) makes a minimal surface.
            if (width == 0 || height == 0) { return; }

            // The surface is created before the flag is set. If CreateSurface throws, CreatedImage
            // keeps its earlier value.
            _drawEngine.CreateSurface(width, height);
            _lm.DocConfig.CreatedImage = true;
        }

        /// <summary>
        /// デバイスにサーフェイスの転送
        /// </summary>
        public override void SetDevice()
        {
            // Skipped between Resize and RazyResize. Otherwise the window DC is obtained, the
            // engine copies its surface into it, and the DC is released, so each GetDC call is
            // paired with one ReleaseDC call.
            if (this.creating) { return; }
            if (_lm.DocConfig.CreatedImage)
            {
                var hdc = USER32.GetDC(_ctlPicture.Handle);
                _drawEngine.BltToDevice(hdc);
                USER32.ReleaseDC(_ctlPicture.Handle, hdc);
            }
        }

        /// <summary>
        /// デバイスにサーフェイスの転送(裏描画)
        /// </summary>
        public override void SetDeviceOpposite()
        {
            // Same GetDC, blit and ReleaseDC sequence as SetDevice, but it uses
            // BltToDeviceOpposite and ignores the creating flag.
            if (_lm.DocConfig.CreatedImage)
            {
                var hdc = USER32.GetDC(_ctlPicture.Handle);
                _drawEngine.BltToDeviceOpposite(hdc);
                USER32.ReleaseDC(_ctlPicture.Handle, hdc);
            }
        }

        /// <summary>
        /// プレビューキーダウン
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
        }

        /// <summary>
        /// キーダウンイベント
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        protected override void OnRenderSizeChanged(SizeChangedInfo size_info)
        {
            base.OnRenderSizeChanged(size_info);
        }

        /// <summary>
        /// ピンポイント登録
        /// </summary>
        /// <returns>登録</returns>
        protected int _add_pin_point()
        {
            // Adds a PinPoint and returns its ID only when the data holds no pin point yet.
            // Otherwise it returns -1, so two calls in a row return an ID and then -1.
            if (false == DataManager.Objects.AllPinPointIDs.Any())
            {
                PinPoint pp = new PinPoint();
                DataManager.Objects.Add(pp);
                return pp.ID;
            }
            return -1;
        }

        /// <summary>
        /// Each subscription made here has a matching removal in Dispose. A handler added here
        /// without a removal there keeps this document referenced by the control or the document
        /// service.
        /// </summary>
        private void _initialize_event()
        {
            // イベントをフック
            _ctlPicture.Paint += _ctlpicture_paint;
            _ctlPicture.MouseMove += _ctlpicture_mousemove;
            _ctlPicture.MouseLeave += _ctlpicture_mouseleave;
            _ctlPicture.MouseUp += _ctlpicture_mouseup;
            _ctlPicture.MouseDown += _ctlpicture_mousedown;
            _ctlPicture.MouseCaptureChanged += _ctlpicture_mousecapturechanged;
            _ctlPicture.DoubleClick += _ctlpicture_doubleclick;
            _ctlPicture.Resize += _ctlpicture_resize;
            _ctlPicture.RazyResize += _ctlpicture_razyresize;
            _ctlPicture.MouseWheel += _ctlpicture_mousewheel;
            _ctlPicture.MouseClick += _ctlpicture_mouseclick;
            _ctlPicture.KeyDown += _ctlpicture_keydown;
            base.KeyUp += _abstractschtestdocument_keyup;
            // WinForms key downs on the picture control are converted in _ctlpicture_keydown and
            // raised on this element. That is how they reach these WPF key handlers.
            base.KeyDown += _abstractschtestdocument_keydown;

            ParentWindow.DocumentManager.DocumentService.ActiveDocumentChanged += _documentservice_activedocumentchanged;
        }

        private void _documentservice_activedocumentchanged(object sender, IDocumentChangedEventArgs e)
        {
            // Only the newly active document gets its surface checked, the tooltip menu refreshed
            // and its modeless windows shown. Every other document that receives this event hides
            // its modeless windows.
            if (e.NewDocument == this)
            {
                Logger.Default
                .Out($"{Caption}コントロールサイズ変更 Container({_ctlPicture.Width},{_ctlPicture.Height}) Wnd({this.ActualWidth},{this.ActualHeight})");


                // ActualWidth is 0 or NaN before WPF has laid out the element. In that case a 1x1
                // surface is created so that CreatedImage is true and later blits have a surface
                // to copy.
                if (System.Double.IsNaN(this.ActualWidth) || this.ActualWidth == 0)
                {
                    Create(1, 1);
                }

                AbstractDrawingDocument doc = e.NewDocument as AbstractDrawingDocument;
                ParentWindow.DocumentToolTipMenu.EnforceReflesh(doc);

                // Each activation overwrites SelectedUnitType with this library's environment
                // unit, so the selected unit follows whichever document is active.
                AbstractConfig.UnitType.SelectedUnitType = LibraryManager.SchematicEnvironment.Unit.ToUnitType();
                _sanitize_modeless_window(ModelessWindowState.Visible);
            }
            else
            {
                _sanitize_modeless_window(ModelessWindowState.InVisible);
            }
        }

        private void _focus_document()
        {
            // Focuses the host only when this document is already active. A click on an inactive
            // document does not take focus; activation happens on mouse down in _dispatch.
            if (DocumentService.ActiveDocument == this)
                windowsFormsHost.Focus();
        }

        /// <summary>
        /// キー押下
        /// </summary>
        private void _ctlpicture_keydown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // CreateOrDefault may return an object that is not a WPF KeyEventArgs, and such a
                // key down is not raised. Exceptions from the conversion are ignored.
                var eKey = Renrano.UserControlLibrary.WndProcKeyEventArgs.CreateOrDefault(this, e);
                if (eKey is KeyEventArgs eKeyArgs) this.RaiseEvent(eKeyArgs);
            }
            catch (Exception)
            {
            }
        }

        private void _abstractschtestdocument_keydown(object sender, KeyEventArgs e)
        {
            // Calls the two-argument OnKeyDown overload, not the one-argument override defined
            // above.
            OnKeyDown(sender, e);
        }

        private void _abstractschtestdocument_keyup(object sender, KeyEventArgs e)
        {
            // Uses the same Document task guard as OnKeyUp. A key up that arrives while another
            // document task is running is dropped.
            if (ApplicationTask.CanEntry(Renrano.Utility.Const.ApplicationTask.TaskTypes.Document))
            {
                using (ApplicationTask.Entry(Renrano.Utility.Const.ApplicationTask.TaskTypes.Document))
                {
                    try
                    {
                        var key = e.Key.ToString(); // shouldn't use GetNowStateKeyFormat.
                        CommandManager.Commands.KeyUp.Exucecute(key);
                    }
                    catch (Exception er)
                    {
                        er.Trap_ShowMessage();
                    }
                }
            }
        }

        /// <summary>
        /// ペイント処理
        /// </summary>
        private void _ctlpicture_paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Copies only the clip rectangle of the paint request. Invalidating a 100x50 area at
            // (10,20) blits just that area. GetHdc must be released before the Graphics object is
            // used again.
            if (this.creating) { return; }

            System.Drawing.Rectangle rect = e.ClipRectangle;
            IntPtr hdc = e.Graphics.GetHdc();
            _drawEngine.BltToDevice(hdc, rect.X, rect.Y, rect.Width, rect.Height);

            e.Graphics.ReleaseHdc(hdc);
        }

        /// <summary>
        /// マウスムーブ
        /// </summary>
        private void _ctlpicture_mousemove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The first move after the mouse comes over from another document claims
            // DocumentOnMouse and is always dispatched. After that, a move to the same position,
            // such as two moves at (120,45), is ignored.
            if (ParentWindow.DocumentManager.DocumentOnMouse != this)
            {
                ParentWindow.DocumentManager.DocumentOnMouse = this;
            }
            else
            {
                if (_last_mouse_pos.X == e.X && _last_mouse_pos.Y == e.Y) { return; }
            }
            _last_mouse_pos.X = e.X;
            _last_mouse_pos.Y = e.Y;
            _invoke(MouseAction.am_mousemove, e);
        }

        /// <summary>
        /// マウスクリック
        /// </summary>
        private void _ctlpicture_mouseclick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            _focus_document();
        }

        /// <summary>
        /// マウスホイール
        /// </summary>
        private void _ctlpicture_mousewheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Wheel events are dispatched only when the location lies inside the client area: X
            // from 0 up to Width minus 1, and Y from 0 up to Height minus 1. With a width of 800,
            // X = 800 is rejected.
            if (0 <= e.Location.X && e.Location.X < _ctlPicture.Width)
            {
                var newPos = e.Location;
                if (0 <= newPos.Y && newPos.Y < _ctlPicture.Height)
                {
                    _invoke(MouseAction.am_mousewheel, e);
                }
            }
        }

        /// <summary>
        /// リサイズ処理
        /// </summary>
        private void _ctlpicture_resize(object sender, System.EventArgs e)
        {
            // Only MyResizeEventArgs are handled. Setting creating holds back Paint and SetDevice
            // until RazyResize clears it. The brushes are rebuilt only when the environment's back
            // color differs from the current Background.
            var args = e as MyResizeEventArgs; if (args == null) return;
            this.creating = true;
            if (_lm?.SchematicEnvironment != null)
            {
                var colback = _lm.SchematicEnvironment.Colors.BackColor.ToColor();

                //背景色の変更設定の結果、セットしなおさないように
                var doNotSetBackcolor = false;
                if (this.Background != null && colback == this.Background.ToColor())
                    doNotSetBackcolor = true;

                if (!doNotSetBackcolor)
                {
                    this.Background = new SolidColorBrush(colback);
                    windowsFormsHost.Background = this.Background;
                    _ctlPicture.BackColor = colback.ToDrawingColor();
                }
            }

            var _ = args.creating;
        }

        /// <summary>
        /// リサイズ処理
        /// </summary>
        private void _ctlpicture_razyresize(object sender, System.EventArgs e)
        {
            try
            {
                // Clears creating before running the commands, so the Refresh issued here can
                // blit. If any command throws, the message is shown and the Select command runs.
                var args = e as MyResizeEventArgs; if (args == null) return;
                Logger.Default.Out($"{Caption}コントロールサイズ変更 Container({Width},{Height}){Header} Wnd({ActualWidth},{ActualHeight}) Picture({_ctlPicture.Width},{_ctlPicture.Height})");

                this.creating = false;
                // For a creating resize, Fit runs only when DrawingState has ToFit.
                // ActionAfterDocumentCreation then replaces Refresh when TransitionModeSetting or
                // SchToSketcher is set. If that action is null, neither the action nor Refresh
                // runs.
                if (args.creating)
                {
                    CommandManager.Commands.Resize.Exucecute();
                    if (DrawingState.HasFlag(SchematicDrawingState.ToFit))
                    {
                        CommandManager.Commands.Fit.Exucecute(true);
                    }

                    // スケッチャ設定移行処理
                    if ((DrawingState & (SchematicDrawingState.TransitionModeSetting | SchematicDrawingState.SchToSketcher)) != 0)
                    {
                        ((IDrawingDocument)this).ActionAfterDocumentCreation?.Invoke(this);
                    }
                    else
                    {
                        CommandManager.Commands.Refresh.Exucecute();
                    }
                }
                else
                {
                    CommandManager.Commands.Resize.Exucecute();
                    CommandManager.Commands.Refresh.Exucecute();
                }
            }
            catch (Exception er)
            {
                er.Trap_ShowMessage();
                CommandManager.Commands.Select.Exucecute();
            }
        }

        /// <summary>
        /// ダブルクリック
        /// </summary>
        private void _ctlpicture_doubleclick(object sender, System.EventArgs e)
        {
            // 処理中フラグによって割り込まないようにする
            if (ApplicationTask.CanEntry(Renrano.Utility.Const.ApplicationTask.TaskTypes.Document))
            {
                using (ApplicationTask.Entry(Renrano.Utility.Const.ApplicationTask.TaskTypes.Document))
                {
                    try
                    {
                        // Any change to _dbclick_flag made while the DoubleClick command runs is
                        // undone afterwards. The next left mouse up is therefore dispatched or
                        // dropped just as it would have been without the command.
                        bool last_down = _dbclick_flag;
                        CommandManager.Commands.DoubleClick.Exucecute();
                        _dbclick_flag = last_down;
                    }
                    catch (Exception er)
                    {
                        er.Trap_ShowMessage();
                    }
                }
            }
        }

        /// <summary>
        /// マウスキャプチャ
        /// </summary>
        private void _ctlpicture_mousecapturechanged(object sender, System.EventArgs e)
        {
            // While the left or right button is held and no window in the thread has capture,
            // capture is taken back for the picture control, so the matching mouse up still
            // arrives here.
            if ((Control.MouseButtons & (MouseButtons.Right | MouseButtons.Left)) != 0)
            {
                if (USER32.GetCapture() == System.IntPtr.Zero) USER32.SetCapture(_ctlPicture.Handle);
            }
        }

        /// <summary>
        /// マウスダウン
        /// </summary>
        private void _ctlpicture_mousedown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Every button press activates this library's sheet. A press whose button is already
            // released by the time the handler runs (MouseButtons is 0) is not dispatched.
            switch (e.Button)
            {
                case MouseButtons.Left:
                    _dbclick_flag = true;
                    break;

                default:
                    break;
            }
            ParentWindow.ProjectWindow.ActivateSheet(LibraryManager);
            if (Control.MouseButtons == 0)
            {
                return;
            }
            _invoke(MouseAction.am_mousedown, e);
        }

        /// <summary>
        /// マウスアップ
        /// </summary>
        private void _ctlpicture_mouseup(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    {
                        // Only the first left up after a left down is dispatched, because the flag
                        // is cleared here. Right and middle ups are always dispatched.
                        if (!_dbclick_flag)
                        {
                            return;
                        }
                        _dbclick_flag = false;
                    }
                    break;

                default:
                    break;
            }

            _invoke(MouseAction.am_mouseup, e);
        }

        /// <summary>
        /// マウスリーブ
        /// </summary>
        private void _ctlpicture_mouseleave(object sender, System.EventArgs e)
        {
            // A left up that follows a mouse leave is not dispatched, because the flag is cleared
            // here. Setting OverrideCursor to null hands the cursor choice back to the elements.
            _dbclick_flag = false;
            Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// マウス処理デリゲーター
        /// </summary>
        private void _invoke(MouseAction state, MouseEventArgs e)
        {
            // 処理中フラグによって割り込まないようにする
            if (ApplicationTask.CanEntry(Renrano.Utility.Const.ApplicationTask.TaskTypes.Document))
            {
                // After a failed mouse command, the message is shown and the Select command runs.
                using (ApplicationTask.Entry(Renrano.Utility.Const.ApplicationTask.TaskTypes.Document))
                {
                    try
                    {
                        _dispatch(state, e);
                    }
                    catch (Exception er)
                    {
                        er.Trap_ShowMessage();
                        CommandManager.Commands.Select.Exucecute();
                    }
                }
            }
        }

        private void _dispatch(MouseAction state, MouseEventArgs e)
        {
            switch (state)
            {
                case MouseAction.am_mousemove:
                    // Only mouse moves are dropped when this content document is not the active
                    // drawing document. Downs, ups and wheel events are not gated this way.
                    if (ParentWindow.DocumentManager.ActiveDrawingDocument == GetContentDocument)
                    {
                        CommandManager.Commands.MouseMove.Exucecute(e.X, e.Y);
                    }
                    break;

                case MouseAction.am_mouseup:
                    switch (e.Button)
                    {
                        case MouseButtons.Right:
                            CommandManager.Commands.RightMouseUp.Exucecute(e.X, e.Y);
                            break;

                        case MouseButtons.Left:
                            CommandManager.Commands.LeftMouseUp.Exucecute(e.X, e.Y);
                            break;

                        case MouseButtons.Middle:
                            CommandManager.Commands.MiddleMouseUp.Exucecute();
                            break;

                        default:
                            break;
                    }
                    break;

                case MouseAction.am_mousedown:
                    switch (e.Button)
                    {
                        case MouseButtons.Right:
                            // A right or middle press on an inactive document activates it and
                            // still runs its command.
                            if (ParentWindow.DocumentManager.ActiveDocument != GetContentDocument)
                            {
                                ParentWindow.DocumentManager.ActiveDocument = GetContentDocument;
                            }
                            CommandManager.Commands.RightMouseDown.Exucecute(e.X, e.Y);
                            break;

                        case MouseButtons.Left:
                            // A left press on an inactive document only activates it and then
                            // breaks out. The first left click there runs no LeftMouseDown
                            // command.
                            if (ParentWindow.DocumentManager.ActiveDocument != GetContentDocument)
                            {
                                ParentWindow.DocumentManager.ActiveDocument = GetContentDocument;
                                break;
                            }
                            CommandManager.Commands.LeftMouseDown.Exucecute(e.X, e.Y);
                            break;

                        case MouseButtons.Middle:
                            if (ParentWindow.DocumentManager.ActiveDocument != GetContentDocument)
                            {
                                ParentWindow.DocumentManager.ActiveDocument = GetContentDocument;
                            }
                            CommandManager.Commands.MiddleMouseDown.Exucecute();
                            break;

                        default:
                            break;
                    }
                    break;

                case MouseAction.am_mousewheel:
                    // The wheel command receives the client position together with the wheel
                    // delta.
                    CommandManager.Commands.MouseWheel.Exucecute(e.X, e.Y, e.Delta);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// KeyDown押下キー名
        /// </summary>
        private string _get_key_string(System.Windows.Input.KeyEventArgs e)
        {
            // When an IME handles a key, WPF reports Key.ImeProcessed and puts the real key in
            // ImeProcessedKey. Typing A with the IME on therefore still yields "A".
            var key = e.Key == Keys.ImeProcessed ? e.ImeProcessedKey : e.Key;
            return key.ToString();
        }

        /// <summary>
        /// 領域KeyDown(プロパティやダイアログ上でのキー入力用)
        /// </summary>
        private void _razy_keydown(string keycode, System.Windows.Input.KeyEventArgs e)
        {
            // WpfからDocumentへの移動
            // ビューの移動中フラグによって割り込まないようにする
            if (e.OriginalSource is System.Windows.Controls.Primitives.TextBoxBase)
            {
                return;
            }
            else if (e.OriginalSource is System.Windows.Controls.ListViewItem)
            {
                return;
            }
            else if (e.OriginalSource is System.Windows.Controls.ListBoxItem)
            {
                return;
            }
            else if (e.OriginalSource is System.Windows.Controls.TreeViewItem)
            {
                return;
            }
            else if (e.OriginalSource is System.Windows.Controls.ComboBoxItem)
            {
                return;
            }
            else
            {
                // 処理中フラグによって割り込まないようにする
                if (ApplicationTask.CanEntry(Renrano.Utility.Const.ApplicationTask.TaskTypes.Document))
                {
                    using (ApplicationTask.Entry(Renrano.Utility.Const.ApplicationTask.TaskTypes.Document))
                    {
                        try
                        {
                            CommandManager.Commands.KeyDown.Exucecute(keycode);
                            // Handled is set only when the command returned without throwing,
                            // which stops the routed key event from going further.
                            e.Handled = true;
                        }
                        catch (Exception er)
                        {
                            er.Trap_ShowMessage();
                        }
                    }
                }
            }
        }

        #region switch

        /// <summary>
        /// am_none, and any value not listed in _dispatch, fall to its default branch and do
        /// nothing.
        /// </summary>
        private enum MouseAction
        {
            am_none,
            am_mousemove,
            am_mousewheel,
            am_mouseup,
            am_mousedown,
        }

        #endregion
    }
}
