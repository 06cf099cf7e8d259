/*
 * Hosts a WinForms picture control inside a WPF grid and uses it as the view of a Gerber document.
 * Drawing goes through GerberDrawEngine: Refresh repaints every visible layer onto the engine's
 * off-screen surface, CachedRefresh shifts the existing image and redraws only the strips
 * uncovered by a pan, and Paint or SetDevice copy the surface to the control's device context.
 * Mouse and key events on the control become CommandManager commands. The commands run under an
 * ApplicationTask entry, so input that arrives while another common task is running is dropped.
 * Resizing happens in two stages: Resize hides the host and RazyResize rebuilds the buffer, and
 * _isGridFitFirstTime stops any blit between them. Dispose detaches every handler that
 * InitializeEvent attached.
 */
using Renrano.Data.Gerber;
using Renrano.Data.Web;
using Renrano.Drawing.Ex.CSharp;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using static Renrano.Utility.Extension.String_;
using Renrano.Utility.Converter;
using Renrano.Utility.Debug;
using Renrano.Utility.Drawing;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.DockWindow.Documents;
using Renrano.UserControlLibrary.Forms;
using Renrano.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Exec = Renrano.Utility.Const.ApplicationTask;
using Grid = System.Windows.Controls.Grid;
using Control = System.Windows.Forms.Control;
using MouseButtons = System.Windows.Forms.MouseButtons;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;
using PaintEventArgs = System.Windows.Forms.PaintEventArgs;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;

namespace Renrano.UI.Document
{
    /// <summary>
    /// GerberDrawingDocument.xaml の相互作用ロジック
    /// </summary>
    public partial class GerberDrawingDocument : Grid, IGerberDrawingDocument, IDrawingDocument, IDocument, INotifyPropertyChanged, ICommandDriven, IDisposable
    {
        /// <summary>
        /// The mouse event kinds that invoke hands to dispatch, which picks the command to run from
        /// the kind and, for clicks and releases, from the button.
        /// </summary>
        private enum GerberEditMode
        {
            MouseMove = 0,
            MouseWheel = 1,
            DoubleClick = 2,
            MouseUp = 3,
            MouseClick = 4,
        }

        /// <summary>
        /// The engine owns the rendering surfaces, scale and offset. Every drawing and coordinate
        /// call in this class goes through it.
        /// </summary>
        protected GerberDrawEngine _drawEngine;
        
        protected IRenranoWindow _parent;
        protected IGerberDataCore _dc;
        
        /// <summary>
        /// Set to true by ctlPicture_Resize and cleared by ctlPicture_RazyResize. While it is true,
        /// Paint and SetDevice skip the blit, so a surface that is half rebuilt is never copied to
        /// the screen.
        /// </summary>
        private bool _isGridFitFirstTime = true;
        /// <summary>
        /// Set by a left button press. MouseUp only forwards a left release while this is true, and
        /// MouseLeave clears it.
        /// </summary>
        private bool _isMouseDragging;
        /// <summary>
        /// The last position sent as a MouseMove command. A repeated event at the same pixel is
        /// dropped. The field starts at (0,0), so a first move that lands exactly on (0,0) is
        /// dropped as well.
        /// </summary>
        private Point _isMouseDraggedPoint;
        private Cursor _defaultCursor;
        public event RoutedEventHandler LeftMouseDown;
        
        /// <summary>
        /// The engine offset and scale from the last Refresh or CachedRefresh. CachedRefresh
        /// compares them with the current values to decide between a full redraw and a scroll.
        /// </summary>
        private long _layerCacheOffsetX;
        private long _layerCacheOffsetY;
        private double _layerCacheScale;
        
        private DrawingStates _drawingState;

        /// <summary>
        /// Runs once the rendering buffer exists, on the first RazyResize, and only when
        /// DrawingState includes Editor or PrintMode.
        /// </summary>
        private Action<IDrawingDocument> _actionAfterDocumentCreation;
        
        private string _title;

        public new IGerberDataCore DataCore => _dc;
        public IGerberCommandManager CommandManager { get { return _dc.CommandManager; } }
        public GerberDataManager DataManager { get { return _dc.DataManager; } }
        public GerberTempDataManager TempDataManager { get { return _dc.TempDataManager; } }
        public IRenranoWindow ParentWindow { get { return _parent; } }

        /// <summary>
        /// The file keys of the loaded Gerber data, in dictionary enumeration order. The array is
        /// empty when nothing is loaded.
        /// </summary>
        public string[] FilePaths => _dc.DataManager.GerberDataDic.Keys.ToArray();
        public GerberEnvironment Environment => _dc.Environment;

        public DrawingStates DrawingState {
            get {
                return _drawingState;
            }
            // Only the PrintMode flag reaches the engine. This setter never calls
            // SetPrinterMode(false), so removing the flag later does not switch printer mode off.
            set {
                if ((value & DrawingStates.PrintMode) != 0 ) 
                    _drawEngine.SetPrinterMode(true);

                _drawingState = value;
            }
        }
        public Action<IDrawingDocument> ActionAfterDocumentCreation {
            get {
                return _actionAfterDocumentCreation;
            }
            set {
                _actionAfterDocumentCreation = value;
            }
        }
        /// <summary>
        /// The picture control's size is cast to int, so any fractional part is dropped.
        /// </summary>
        public int DrawWidth => (int)Picture.Width;
        public int DrawHeight => (int)this.Picture.Height;
        public IProjectManager ParentProject => null;

        /// <summary>
        /// Used in every active-document comparison in dispatch. A derived class can return a
        /// wrapping document so that the manager sees that object as the active one.
        /// </summary>
        protected virtual IDocument GetContentDocument => this;

        public string Title { get => _title; set => _title = value; }

        /// <summary>
        /// This document can only be shown through its host, so a direct call always throws.
        /// </summary>
        public void Show()
        {
            throw new NotSupportedException();
        }

        public IDocumentService DocumentService { get; set; }

        /// <summary>
        /// The explicit interface member reads and writes the same public property, so both views
        /// always hold one value.
        /// </summary>
        IDocumentService IDocument.DocumentService { get => DocumentService; set => DocumentService = value; }

        public Control Picture => this.ctlPicture;

        /// <summary>
        ///     Gerberドキュメントのコンストラクタ
        /// </summary>
        /// <param name="parent">親ウィンドウ</param>
        /// <param name="dc">DataCore</param>
        public GerberDrawingDocument(IRenranoWindow parent,
            IGerberDataCore dc)
        {
            // This must run first, because ctlPicture and the other named elements only exist
            // after the XAML is loaded.
            InitializeComponent();

            
            _dc = dc;
            _parent = parent;

            _drawEngine = new GerberDrawEngine();

            // _parent has to be assigned before this line, because the document service is taken
            // from the parent window's manager.
            DocumentService = _parent.DocumentManager.DocumentService;
            _documentRef = Renrano.UserControlLibrary.DockWindow.Documents.DocumentReference.Create(dc.DocumentName, dc.DocumentPath);
            // The engine must already exist, since the DrawingState setter may call into it.
            DrawingState = DrawingStates.Editor;
            
            // Wiring comes last because the handlers use ParentWindow, the data core and the
            // engine. Dispose removes these same handlers.
            InitializeEvent();
        }

        public GerberDrawEngine DrawEngine { get { return _drawEngine; } }
        
        private void InitializeEvent()
        {
            ctlPicture.Paint += ctlPicture_Paint;
            ctlPicture.MouseMove += ctlPicture_MouseMove;
            ctlPicture.MouseLeave += ctlPicture_MouseLeave;
            ctlPicture.MouseUp += ctlPicture_MouseUp;
            ctlPicture.MouseDown += ctlPicture_MouseDown;
            ctlPicture.MouseCaptureChanged += new EventHandler(this.ctlPicture_MouseCaptureChanged);
            this.ctlPicture.DoubleClick += ctlPicture_DoubleClick;
            this.ctlPicture.Resize += new System.EventHandler(this.ctlPicture_Resize);
            this.ctlPicture.RazyResize += new System.EventHandler(this.ctlPicture_RazyResize);
            this.ctlPicture.MouseWheel += ctlPicture_MouseWheel;
            this.ctlPicture.MouseClick += ctlPicture_MouseClick;
            this.ctlPicture.KeyDown += ctlPicture_KeyDown;

            // Key handlers on the grid receive both real WPF key events and the ones
            // ctlPicture_KeyDown re-raises from the WinForms control.
            KeyUp += AbstractSchTestDocument_KeyUp;
            KeyDown += AbstractSchTestDocument_KeyDown;
            ParentWindow.DocumentManager.DocumentService.ActiveDocumentChanged += DocumentService_ActiveDocumentChanged;
        }

        public Cursor DefaultCursor { get { return _defaultCursor; }set { _defaultCursor = value; } }

        /// <summary>
        /// Runs inside invoke, under the task gate and exception trap, and turns one mouse event
        /// into the matching command with control-relative coordinates.
        /// </summary>
        private void dispatch(GerberEditMode state, MouseEventArgs e)
        {
            switch (state)
            {
                case GerberEditMode.MouseMove:
                    // Moves are only sent when this document is the active drawing document, so
                    // hovering over another open document does not drive its commands.
                    if (_parent.DocumentManager.ActiveDrawingDocument == GetContentDocument) //このドキュメントのカレントが左ボタンに現在の位置を送信
                    {
                        CommandManager.Commands.MouseMove.Exucecute(e.X, e.Y);
                    }
                    break;
                case GerberEditMode.MouseWheel:
                    // Wheel events are sent whether or not this document is active.
                    // ctlPicture_MouseWheel has already checked that the pointer is inside the
                    // control.
                    CommandManager.Commands.MouseWheel.Exucecute(e.X, e.Y, e.Delta);
                    break;
                case GerberEditMode.MouseClick:
                    switch (e.Button)
                    {
                        // A right click first makes this document active and then sends
                        // RightMouseDown, all in the same event.
                        case MouseButtons.Right:
                            if (_parent.DocumentManager.ActiveDocument != GetContentDocument)
                            {
                                _parent.DocumentManager.ActiveDocument = GetContentDocument;
                            }
                            CommandManager.Commands.RightMouseDown.Exucecute(e.X, e.Y);
                            break;
                        // A left click on a document that is not active only activates it.
                        // LeftMouseDown and the public LeftMouseDown event fire only on a click
                        // while the document is already active.
                        case MouseButtons.Left:
                            if (_parent.DocumentManager.ActiveDocument != GetContentDocument)
                            {
                                _parent.DocumentManager.ActiveDocument = GetContentDocument;
                            }
                            else
                            {
                                CommandManager.Commands.LeftMouseDown.Exucecute(e.X, e.Y);
                                LeftMouseDown?.Invoke(this, null);
                                
                            }
                            break;
                        // The middle button behaves like the right one: it activates the document
                        // and then sends the command, which takes no coordinates.
                        case MouseButtons.Middle:
                            if (_parent.DocumentManager.ActiveDocument != GetContentDocument)
                            {
                                _parent.DocumentManager.ActiveDocument = GetContentDocument;
                            }
                            CommandManager.Commands.MiddleMouseDown.Exucecute();
                            break;
                        
                    }
                    break;
                // A release is sent regardless of which document is active. ctlPicture_MouseUp has
                // already filtered out left releases that had no matching press.
                case GerberEditMode.MouseUp:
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
                    }
                    break;
            }
        }
        /// <summary>
        /// If another common task holds the gate, the event is dropped instead of queued. Otherwise
        /// the entry is held for the whole dispatch and released by the using block, even when a
        /// command throws. The exception is shown to the user and does not propagate to the
        /// WinForms event loop.
        /// </summary>
        private void invoke(GerberEditMode state, MouseEventArgs e)
        {
            if (!Renrano.Utility.Const.ApplicationTask.CanEntry(Renrano.Utility.Const.ApplicationTask.TaskTypes.Common)) return;
            // 処理中状態にする
            using (Renrano.Utility.Const.ApplicationTask.Entry(Renrano.Utility.Const.ApplicationTask.TaskTypes.Common))
            {
                try
                {
                    this.dispatch(state, e);
                }
                catch (Exception ex)
                {
                    Renrano.Utility.ExceptionTool.Trap_ShowMessage(ex);
                }
            }
        }

        #region Drawに関した処理
        public void Resize()
        {
        }

        /// <summary>
        /// Performs a full repaint: it clears the surface, draws every visible layer and the
        /// origin, and copies the result to the surface. Overlays are put back afterwards. The
        /// offset and scale are recorded so that the next CachedRefresh can tell a pan from a zoom.
        /// </summary>
        public void Refresh(IGerberDataCore dc, GerberDataManager dm, GerberTempDataManager tdm)
        {
            // The scale is pushed into the engine before the Alive check. A refresh that draws
            // nothing still leaves the engine at the environment's scale.
            _drawEngine.SetScale(dc.Environment.Scale);

            if (!_drawEngine.Alive)
                return;

            _drawEngine.BeginPaint();

            _drawEngine.Clear(dc.Environment);
            DrawLayer(dc, dm, tdm);
            _drawEngine.DrawOrigin(dc.Environment.OriginColor);
            _drawEngine.Temporary2Surface();

            // Recording these after drawing lets CachedRefresh measure a pan from the state this
            // image was drawn at.
            _layerCacheOffsetX = _drawEngine.GetOffsetX();
            _layerCacheOffsetY = _drawEngine.GetOffsetY();
            _layerCacheScale = _drawEngine.GetScale();
            
            
            if (_dc.DataManager.GerberDataDic.Keys.Count > 0)
                _drawEngine.Temporary2Surface();

            // The cursor, selection rectangle and navigation line go on after the layers, so they
            // sit above the drawn content.
            _drawEngine.SetCursor(dc);
            _drawEngine.SetSelectedArea();
            _drawEngine.SetNavigationLine();

            _drawEngine.EndPaint();
        }

        /// <summary>
        /// レイヤ描画を行う
        /// </summary>
        /// <param name="dm">描画し、保持するDataManager</param>
        /// <param name="tdm">描画し、保持するTemporaryDataManager</param>

        private void DrawLayer(IGerberDataCore dc, GerberDataManager dm, GerberTempDataManager tdm)
        {
            // The preferred layer is placed first and the rest follow by index, then the list is
            // walked in reverse, so the preferred layer is painted last and ends up on top. For
            // example, with three layers and FirstDrawLayerIndex 1, the list is [1,0,2] and the
            // paint order is 2, 0, 1.
            List<int> list = new List<int>();
            if (dm.Environment.FirstDrawLayerIndex.HasValue)
                list.Add(dm.Environment.FirstDrawLayerIndex.Value);
            for (int i = 0; i < dm.LayerInfoList.Count; i++)
            {
                if (list.Contains(i))
                    continue;
                list.Add(i);
            }
            // A FirstDrawLayerIndex outside the layer range makes the count differ, and then no
            // layer is drawn at all. DrawLayers below makes the same check.
            if (list.Count != dm.LayerInfoList.Count)
                return;
            foreach (var i in list.Reverse<int>())
            {
                if (dm.LayerInfoList[i].IsVisible)
                {
                    _drawEngine.DrawObjects(dc, dc.Environment, dm, tdm, dm.LayerInfoList[i]);
                }
            }
        }
        #endregion //Drawに関した処理

        /// <summary>
        /// Handles a pan without redrawing everything. It shifts the existing image by the screen
        /// distance moved and then redraws only the exposed edge strips. A scale change falls back
        /// to Refresh, because the old pixels no longer match.
        /// </summary>
        public void CachedRefresh(
            IGerberDataCore core, 
            GerberDataManager gerberDataManager, 
            GerberTempDataManager gerberTempDataManager)
        {
            //スケールが変わっている場合は、レンダリングバッファの全面更新を行う
            double currentScale = _layerCacheScale;
            double newScale = _drawEngine.GetScale();
            if (currentScale != newScale)
            {
                this.Refresh(core, gerberDataManager, gerberTempDataManager);
                return;
            }

            //前回の誤差を消さないよう、絶対座標に変換して移動量ができるように修正
            Point oldOffset = _drawEngine.GetScreenOffsetByDuOffset(_layerCacheOffsetX, _layerCacheOffsetY);
            Point pt = _drawEngine.GetScreenOffsetByDuOffset(_drawEngine.GetOffsetX(), _drawEngine.GetOffsetY());


            // X is negated and Y is not, because screen Y runs opposite to the engine's Y offset.
            // The sign of each value decides which edge strip is redrawn below.
            int moveX = -(pt.X - oldOffset.X);
            int moveY = pt.Y - oldOffset.Y; //-がオフセットがマイナスの部分にdraw、＋が描画画面外になる

            // When no pixel moved, the cached offset is left unchanged. A sub-pixel drift is then
            // still measured from the old base on the next call.
            if (moveX == 0 && moveY == 0)
            {
                return;
            }
            _layerCacheOffsetX = _drawEngine.GetOffsetX();
            _layerCacheOffsetY = _drawEngine.GetOffsetY();
            if (!_drawEngine.Alive)
                return;
            _drawEngine.BeginPaint();
            // Overlays are removed before the image moves, so they do not get shifted along with
            // the layers, and are drawn again at the end.
            _drawEngine.ClearCursor(core);
            _drawEngine.ClearSelectedArea();
            _drawEngine.ClearNavigationLine();
            _drawEngine.Temporary2Surface();
            _drawEngine.Move(moveX, moveY);


            Rectangle faceToBltArea = Rectangle.Empty;
            Rectangle toBltArea = Rectangle.Empty;
            Size size = _drawEngine.GetPrimarySize();


            // A positive moveX exposes a vertical strip on the left edge. For example, with a
            // surface 800x600 and moveX 10, the strip is (0,0,11,600), one pixel wider than the
            // move. A negative moveX of -10 gives (790,0,10,600) on the right edge.
            if (0 < moveX)
            {
                faceToBltArea.X = 0;
                faceToBltArea.Width = moveX + 1;
                faceToBltArea.Y = 0;
                faceToBltArea.Height = size.Height;
            }
            else if (moveX < 0)
            {
                faceToBltArea.X = size.Width + moveX;
                faceToBltArea.Width = -moveX;
                faceToBltArea.Y = 0;
                faceToBltArea.Height = size.Height;
            }

            // The same rule applies vertically. For example, moveY -5 on an 800x600 surface gives
            // the bottom strip (0,595,800,5), and a positive moveY gives a strip at the top.
            if (0 < moveY)
            {
                toBltArea.X = 0;
                toBltArea.Width = size.Width;
                toBltArea.Y = 0;
                toBltArea.Height = moveY + 1;
            }
            else if (moveY < 0)
            {
                toBltArea.X = 0;
                toBltArea.Width = size.Width;
                toBltArea.Y = size.Height + moveY;
                toBltArea.Height = -moveY;
            }
            // Each strip is drawn with drawing clipped to it by EnterActiveArea, so the rest of
            // the shifted image is left untouched.
            if (!faceToBltArea.IsEmpty)
            {
                _drawEngine.EnterActiveArea(faceToBltArea);
                _drawEngine.Clear(core.Environment);

                this.DrawLayers(core);
                _drawEngine.DrawOrigin(core.Environment.OriginColor);
                _drawEngine.LeaveActiveArea();

                //1つのバッファエリアに、描画出来る領域はまだあるかどうか。
                //なくなっていたら、消化済み
                if (!toBltArea.IsEmpty)
                {
                    //横方向がSurfaceにしてあったところに書いていたのであれば面倒
                    if (faceToBltArea.X == 0)
                    {
                        toBltArea.X = faceToBltArea.Width;
                    }
                    toBltArea.Width -= faceToBltArea.Width;
                }
            }
            if (!toBltArea.IsEmpty)
            {
                _drawEngine.EnterActiveArea(toBltArea);
                _drawEngine.Clear(core.Environment);
                _drawEngine.DrawGrid(
                    core.Environment.GridColor,
                    core.Environment.SnapColor,
                    core.Environment.GridStep,
                    core.Environment.SnapStep);
                this.DrawLayers(core);
                _drawEngine.DrawOrigin(core.Environment.OriginColor);
                _drawEngine.LeaveActiveArea();
            }
            _drawEngine.Temporary2Surface();
            _drawEngine.SetCursor(core);
            _drawEngine.SetSelectedArea();
            _drawEngine.SetNavigationLine();
            _drawEngine.EndPaint();
        }
        /// <summary>
        /// レイヤ描画を行う
        /// </summary>
        private void DrawLayers(IGerberDataCore core)
        {
            // Same ordering as DrawLayer: the preferred layer is painted last. As there, an
            // out-of-range FirstDrawLayerIndex is caught by a count check and nothing is drawn.
            List<int> list = new List<int>();
            if (DataManager.Environment.FirstDrawLayerIndex.HasValue)
                list.Add(DataManager.Environment.FirstDrawLayerIndex.Value);
            for (int i = 0; i < DataManager.LayerInfoList.Count; i++)
            {
                if (list.Contains(i))
                    continue;
                list.Add(i);
            }
            if (list.Count != DataManager.LayerInfoList.Count)
                return;
            foreach (var i in list.Reverse<int>())
            {
                if (DataManager.LayerInfoList[i].IsVisible)
                {
                    _drawEngine.DrawObjects(core, core.Environment, DataManager, TempDataManager, DataManager.LayerInfoList[i]);
                }
            }
        }

        /// <summary>
        /// The second stage of a resize, raised after ctlPicture_Resize. It clears
        /// _isGridFitFirstTime so that painting can resume, then either finishes creating the
        /// document or rebuilds the buffer and redraws. Event args that are not MyResizeEventArgs
        /// are ignored.
        /// </summary>
        private void ctlPicture_RazyResize(object sender, System.EventArgs e)
        {
            System.Console.WriteLine(Renrano.Utility.Extension.String_.F(
                @"RazyResize : {0},{1},{2}", DataCore.Environment.OffsetX, DataCore.Environment.OffsetY, DataCore.Environment.Scale));

            MyResizeEventArgs e1 = e as MyResizeEventArgs;
            if (null != e1)
            {
                // 初回の場合はRefreshを行わない
                this._isGridFitFirstTime = false;
                // When the document is being created, Resize runs before Fit, so Fit works on a
                // buffer of the final size. In Editor and PrintMode, the follow-up work is left to
                // ActionAfterDocumentCreation, and no Refresh command is sent here.
                if (e1.creating)
                {
                    // 先にレンダリングバッファを作成する
                    CommandManager.Commands.Resize.Exucecute();
                    if ((this.DrawingState & DrawingStates.Editor) != 0)
                    {
                        CommandManager.Commands.Fit.Exucecute(true);
                    }

                    if ((DrawingState & (DrawingStates.Editor | DrawingStates.PrintMode)) != 0)
                    {
                        if (ActionAfterDocumentCreation != null)
                        {
                            ActionAfterDocumentCreation.Invoke(this);
                        }
                    }
                    else
                    {
                        CommandManager.Commands.Refresh.Exucecute();
                    }
                    //初回以降
                }
                else
                {
                    // This undoes the Collapsed state set by ctlPicture_Resize, so the live
                    // control appears again only after its buffer has been resized and redrawn.
                    windowsFormsHost.Visibility = Visibility.Visible;
                    CommandManager.Commands.Resize.Exucecute();
                    CommandManager.Commands.Refresh.Exucecute();
                }
            }
        }

        /// <summary>
        /// When this document becomes active while the grid still has no measured width, a surface
        /// is created at the picture control's size so that drawing has a target. Create turns a
        /// zero size into 1x1. The layer palette is then shown in either case.
        /// </summary>
        private void DocumentService_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            if(e.NewDocument == this)
            {
                if(Double.IsNaN(this.ActualWidth)||this.ActualWidth == 0)
                this.Create((int)ctlPicture.Width, (int)ctlPicture.Height);

                _parent.ActivatePalette(AllString.LayerPalette, true);
            }
        }

        private void AbstractSchTestDocument_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            OnKeyDown(sender, e);
        }

        private void AbstractSchTestDocument_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            OnKeyUp(sender, e);
        }

        /// <summary>
        /// Re-raises a WinForms key press as a WPF KeyDown on this grid, so keys typed while the
        /// hosted control has focus reach OnKeyDown. Any exception during conversion, for example
        /// with no presentation source, is swallowed and the key is lost.
        /// </summary>
        private void ctlPicture_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                var eventArg = new System.Windows.Input.KeyEventArgs(Keyboard.PrimaryDevice, PresentationSource.FromDependencyObject(this), 0, KeyInterop.KeyFromVirtualKey((int)e.KeyCode));
                eventArg.RoutedEvent = System.Windows.Input.Keyboard.KeyDownEvent;
                this.RaiseEvent(eventArg);
            }
            catch (System.Exception)
            { }
        }

        /// <summary>
        /// Focus is given to the control on click so that its KeyDown handler receives later key
        /// presses.
        /// </summary>
        private void ctlPicture_MouseClick(object sender, MouseEventArgs e)
        {
            ctlPicture.Focus();
        }

        private void ctlPicture_MouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int width = ctlPicture.Width;
            var height = ctlPicture.Height;
            Point p = e.Location;

            // Wheel events can arrive while the pointer is outside the control. Only positions
            // inside the half-open range are forwarded; with a width of 800, X from 0 to 799 is
            // accepted and 800 is not.
            if (0 <= p.X && p.X < width && 0 <= p.Y && p.Y < height)
                invoke(GerberEditMode.MouseWheel, e);

        }

        #region Window_Loaded

        /// <summary>
        /// The first stage of a resize. It marks the buffer as not ready and, outside creation,
        /// collapses the WinForms host. While hiddenImage is visible, a bitmap snapshot of the
        /// current surface stands in for the host until RazyResize restores it. If the snapshot
        /// fails, the error is logged and the image is hidden.
        /// </summary>
        private void ctlPicture_Resize(object sender, EventArgs e)
        {
            MyResizeEventArgs e1 = e as MyResizeEventArgs;
            if (null != e1)
            {
                this._isGridFitFirstTime = true;
                // 初回の場合はRefreshを行わない
                if (e1.creating)
                {
                    return;
                }
                windowsFormsHost.Visibility = Visibility.Collapsed;

                // 不可視状態ではWindow_Loadedを通過していない
                if (hiddenImage.Visibility == Visibility.Visible)
                {
                    try
                    {
                        hiddenImage.Source = PrimarySurface.ToBitmapSource();
                    }
                    catch (Exception ex)
                    {
                        Renrano.Utility.Debug.Logger.Default.Out(Renrano.Utility.Extension.String_.F("{0}:{1}", Caption, ex.ToString()));
                        hiddenImage.Visibility = Visibility.Collapsed;
                    }
                }
            }
        }
        #endregion //Window_Loaded

        #region Window_MouseDoubleClick

        /// <summary>
        /// The drag flag is saved and put back after the command, so whatever changes it while
        /// DoubleClick runs is undone.
        /// </summary>
        private void ctlPicture_DoubleClick(object sender, EventArgs e)
        {
            if (CommandManager == null) return;

            bool isMouseDragging = _isMouseDragging;

            CommandManager.Commands.DoubleClick.Exucecute();

            _isMouseDragging = isMouseDragging;
        }
        #endregion //Window_MouseDoubleClick

        #region Window_MouseCaptureChanged

        /// <summary>
        /// When capture is lost while the left or right button is still held and no window has
        /// capture, the control takes it back. Release and move events then keep arriving even when
        /// the pointer leaves the control.
        /// </summary>
        private void ctlPicture_MouseCaptureChanged(object sender, EventArgs e)
        {
            const MouseButtons dragButton = MouseButtons.Left | MouseButtons.Right;
            if ((Control.MouseButtons & dragButton) != 0 && USER32.GetCapture() == IntPtr.Zero)
                USER32.SetCapture(ctlPicture.Handle);
        }

        #endregion //Windows_MouseCaptureChanged

        #region Window_MouseDown

        /// <summary>
        /// Control.MouseButtons gives the live button state. If every button is already up by the
        /// time this runs, the press is not dispatched, although a left press has already set the
        /// drag flag.
        /// </summary>
        private void ctlPicture_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    _isMouseDragging = true;
                    break;
            }
            if (Control.MouseButtons == MouseButtons.None)
                return;
            this.invoke(GerberEditMode.MouseClick, e);

        }

        #endregion //Window_MouseDown

        #region Window_MouseUp
        /// <summary>
        /// A left release is only forwarded when this control saw the matching press and no
        /// MouseLeave happened in between. Right and middle releases are always forwarded.
        /// </summary>
        private void ctlPicture_MouseUp(object sender, MouseEventArgs mouseEventArgs)
        {
            MouseButtons button = mouseEventArgs.Button;
            if (button == MouseButtons.Left)
            {
                if (!this._isMouseDragging)
                    return;
                this._isMouseDragging = false;
            }
            this.invoke(GerberEditMode.MouseUp, mouseEventArgs);
        }
        #endregion //Window_MouseUp

        #region Window_MouseLeave
        /// <summary>
        /// Clearing the flag here means that a left button released after leaving the control sends
        /// no LeftMouseUp.
        /// </summary>
        private void ctlPicture_MouseLeave(object sender, EventArgs e)
        {
            _isMouseDragging = false;
            Mouse.OverrideCursor = null;
        }
        #endregion //Window_MouseLeave

        #region Window_MouseMove

        /// <summary>
        /// Records this document as the one under the mouse before the duplicate check, so even a
        /// dropped move still updates DocumentOnMouse.
        /// </summary>
        private void ctlPicture_MouseMove(object sender, MouseEventArgs mouseEventArgs)
        {
            if (ParentWindow.DocumentManager.DocumentOnMouse != this)
                ParentWindow.DocumentManager.DocumentOnMouse = this;

            if (_isMouseDraggedPoint.X == mouseEventArgs.X && _isMouseDraggedPoint.Y == mouseEventArgs.Y)
                return;

            _isMouseDraggedPoint.X = mouseEventArgs.X;
            _isMouseDraggedPoint.Y = mouseEventArgs.Y;
            this.invoke(GerberEditMode.MouseMove, mouseEventArgs);
        }
        #endregion //Window_MouseMove

        /// <summary>
        /// Copies only the invalidated rectangle from the engine surface to the window. The HDC
        /// taken from Graphics must be released before the handler returns, or the Graphics object
        /// stays unusable.
        /// </summary>
        private void ctlPicture_Paint(object sender, PaintEventArgs e)
        {
            if (_isGridFitFirstTime)
            {
                return;
            }

            var rect = e.ClipRectangle;
            var hdc = e.Graphics.GetHdc();
            _drawEngine.BltToDevice(hdc, rect.X, rect.Y, rect.Width, rect.Height);
            e.Graphics.ReleaseHdc(hdc);
        }

        /// <summary>
        /// IsDirtyChangedイベントを発生させる(EMDocument.OnIsDirtyChanged(e)を参照)
        /// </summary>
        /// <param name="e"></param>
        public void OnIsDirtyChanged(EventArgs e)
        {
            this.IsDirtyChanged?.Invoke(this, e);
        }
        
        #region IGerberDrawDocument メンバ

        public double GetScaleOfDisplayPoint()
        {
            return _drawEngine.GetScale();
        }

        public void SetScaleOfDisplayPoint(double scale)
        {
            this._drawEngine.SetBoldLineRate(scale);
        }

        /// <summary>
        /// Converts design units to control pixels and adds the screen position of the grid's
        /// top-left corner. For example, control point (100,50) with the grid at screen (300,200)
        /// gives (400,250). When the engine cannot convert, (0,0) is returned, which looks the same
        /// as a real point at the origin.
        /// </summary>
        public Point GetDu2WorldPoint(PointL point)
        {
            int x, y;
            if (this._drawEngine.GetScreenPosByDu(point.X, point.Y, out x, out y))
            {
                System.Windows.Point offset = this.PointToScreen(new System.Windows.Point());
                return new Point(x + (int)offset.X, y + (int)offset.Y);
            }
            return new Point();
        }

        /// <summary>
        /// Same as GetDu2WorldPoint without the screen offset. The result is relative to the
        /// control, and (0,0) is returned on failure.
        /// </summary>
        public Point GetDu2ScreenPoint(PointL point)
        {
            int x, y;
            if (this._drawEngine.GetScreenPosByDu(point.X, point.Y, out x, out y))
            {
                return new Point(x, y);
            }
            return new Point();
        }

        /// <summary>
        /// The inverse conversions return an empty PointL when the engine reports failure, so
        /// callers cannot tell failure from the design origin.
        /// </summary>
        public PointL GetWorldPoint2Du(Point point)
        {
            long x, y;
            if (this._drawEngine.GetDuByWorldPos(point.X, point.Y, out x, out y))
            {
                return new PointL(x, y);
            }
            return new PointL();
        }

        public PointL GetScreenPoint2Du(Point point)
        {
            long x, y;
            if (this._drawEngine.GetDuByScreenPos(point.X, point.Y, out x, out y))
            {
                return new PointL(x, y);
            }
            return new PointL();
        }

        public void MoveOffsetByWorldPoint(Point point)
        {

        }

        public void MoveOffsetByScreenPoint(Point point)
        {

        }

        // ワールドのSizeをdUのSizeLに変換
        public SizeL GetDuSizeByScreenSize(Size size)
        {
            return this._drawEngine.GetDuSizeByScreenSize(size.Width, size.Height);
        }

        //dUのSizeLからワールドのSizeに変換
        public Size GetScreenSizeByDuSize(SizeL size)
        {
            return this._drawEngine.GetScreenSizeByDuSize(size.Width, size.Height);
        }

        /// <summary>
        /// マウスカーソルをクリアする
        /// </summary>
        public void ClearMouseCursor()
        {
            this.Cursor = this.DefaultCursor;
        }

        /// <summary>
        /// マウスカーソルを更新する
        /// </summary>
        /// <param name="x">Screen上のX座標</param>
        /// <param name="y">Screen上のY座標</param>
        public void UpdateMouseCursor(int x, int y)
        {
            this.UpdateMouseCursor(x, y, false, false);
        }

        /// <summary>
        /// マウスカーソルを更新する
        /// </summary>
        /// <param name="x">Screen上のX座標</param>
        /// <param name="y">Screen上のY座標</param>
        /// <param name="mirrorCursor">ミラー状態かどうか</param>
        /// <param name="rotateCursor">回転状態かどうか</param>
        public void UpdateMouseCursor(int x, int y, bool mirrorCursor, bool rotateCursor)
        {
            // The engine is queried for a handle type at this point, but the cursor is always
            // reset to DefaultCursor whatever comes back.
            Pair<int, ItemHandleType> r = this._drawEngine.GetHandleTypeCacheOfScreenPoint(x, y);

            this.Cursor = this._defaultCursor;
        }

        /// <summary>
        /// プライマリSurfaceを取得する
        /// </summary>
        /// <returns></returns>
        public AbstractHdcSurface PrimarySurface
        {
            get
            {
                return this._drawEngine.GetSurface();
            }
        }

        /// <summary>
        /// DocumentPath
        /// </summary>
        public string DocumentPath
        {
            get
            {
                return _dc.DocumentPath;
            }
            set
            {
                _dc.DocumentPath = value;
            }
        }
        /// <summary>
        /// DocumentName
        /// </summary>
        public string DocumentName
        {
            get
            {
                return _dc.DocumentName;
            }
            set
            {
                _dc.DocumentName = value;
            }
        }

        /// <summary>
        /// ObjectName
        /// </summary>
        public string ObjectName
        {
            get
            {
                return _dc.Environment.ObjectName;
            }
            set
            {
                _dc.Environment.ObjectName = value;
            }
        }

        /// <summary>
        /// 描画のための描画対象を一時保存領域(Temporary)にBlt転送する
        /// </summary>
        public void BeforeDrawTemporary()
        {
            this._drawEngine.Temporary2Surface();
        }

        /// <summary>
        /// 一時保存領域にある全ての図形をSurfaceにBlt転送する
        /// </summary>
        public void AfterDrawTemporary()
        {
            this._drawEngine.Temporary2Surface();
        }

        /// <summary>
        /// カーソルを描く
        /// </summary>
        /// <param name="x">Du上のX座標</param>
        /// <param name="y">Du上のY座標</param>
        /// <param name="lineColor">線色</param>
        public void SetCursor(long x, long y, uint lineColor)
        {
            if(!_drawEngine.Alive)
                return;

            _drawEngine.BeginPaint();
            this._drawEngine.SetCursor(_dc, x, y, lineColor);
            _drawEngine.EndPaint();
        }

        /// <summary>
        /// カーソルをクリアする
        /// </summary>
        public void ClearCursor()
        {
            if (!_drawEngine.Alive)
                return;

            _drawEngine.BeginPaint();
            this._drawEngine.ClearCursor(_dc);
            _drawEngine.EndPaint();
        }

        /// <summary>
        /// 選択範囲を設定し描く
        /// </summary>
        /// <param name="x1">Du上のX座標</param>
        /// <param name="y1">Du上のY座標</param>
        /// <param name="x2">Du上のX座標</param>
        /// <param name="y2">Du上のY座標</param>
        /// <param name="lineColor">線色</param>
        public void SetSelectedArea(long x1, long y1, long x2, long y2, uint lineColor)
        {
            if (!_drawEngine.Alive)
                return;

            _drawEngine.BeginPaint();
           _drawEngine.SetSelectedArea(x1, y1, x2, y2, lineColor);
            _drawEngine.EndPaint();
        }

        /// <summary>
        /// 画面にXORによって図形を描く
        /// </summary>
        /// <param name="x1">始点X</param>
        /// <param name="y1">始点Y</param>
        /// <param name="x2">終点X</param>
        /// <param name="y2">終点Y</param>
        /// <param name="lineColor">線色</param>
        /// <param name="fillColor">塗りつぶし色</param>
        public void SetXorFillArea(long x1, long y1, long x2, long y2, uint lineColor, uint fillColor)
        {
            if (!_drawEngine.Alive)
                return;

            _drawEngine.BeginPaint();
            this._drawEngine.SetXorFillArea(x1, y1, x2, y2, lineColor, fillColor);
            _drawEngine.EndPaint();
        }

        public void ClearSelectedArea()
        {
            if (!_drawEngine.Alive)
                return;

            _drawEngine.BeginPaint();
            this._drawEngine.ClearSelectedArea();
            _drawEngine.EndPaint();
        }

        #endregion

        /// <summary>
        /// レンダリングバッファ(Surface)を作成する
        /// </summary>
        /// <param name="width">作成するサーフェスの幅</param>
        /// <param name="height">作成するサーフェスの高さ</param>
        public void Create(int width, int height)
        {
            if (width == 0 || height == 0)
                _drawEngine.CreateSurface(1, 1);
            else
                _drawEngine.CreateSurface(width, height);

            _dc.Environment.CreatedImage = true;
        }

        /// <summary>
        /// Clearしてから一時保存領域(Temporary)にあるものをデバイスにBlt転送する
        /// </summary>
        public void SetDevice()
        {
            // Skips while a resize is between its two stages, like Paint. The window DC taken by
            // GetDC is released right after the blit.
            if (this._isGridFitFirstTime)
            {
                return;
            }

            bool created = this._dc.Environment.CreatedImage;
            if (created)
            {
                IntPtr hdc = USER32.GetDC(ctlPicture.Handle);
                this._drawEngine.BltToDevice(hdc);
                USER32.ReleaseDC(ctlPicture.Handle, hdc);
            }
        }

        /// <summary>
        /// Clearしてから一時保存領域(Temporary)にあるものをデバイスにBlt転送する
        /// </summary>
        public void SetDeviceOpposite()
        {
            // Unlike SetDevice, this does not check _isGridFitFirstTime and only requires the
            // surface to exist.
            bool created = this._dc.Environment.CreatedImage;
            if (created)
            {
                IntPtr hdc = USER32.GetDC(ctlPicture.Handle);
                this._drawEngine.BltToDeviceOpposite(hdc);
                USER32.ReleaseDC(ctlPicture.Handle, hdc);
            }
        }

        /// <summary>
        /// レンダリング領域をクリアする
        /// </summary>
        public void Clear()
        {
            this._drawEngine.Clear();
        }

        /// <summary>
        /// 描画エンジンにオフセットをセット
        /// </summary>
        /// <param name="offsetX">X方向オフセット値</param>
        /// <param name="offsetY">Y方向オフセット値</param>
        public void SetOffset(long offsetX, long offsetY)
        {
            // The Y sign is flipped on the way into the engine, and GetOffsetY flips it back.
            // SetOffset(10, 20) stores (10, -20) in the engine, and GetOffsetY then returns 20.
            // CachedRefresh and the layer cache use the engine's flipped sign.
            this._drawEngine.SetOffset(offsetX, -offsetY);
        }

        /// <summary>
        /// 描画エンジンにスケールをセット
        /// </summary>
        /// <param name="scale">スケール値</param>
        public void SetScale(double scale)
        {
            this._drawEngine.SetScale(scale);
        }

        /// <summary>
        /// オフセット取得
        /// </summary>
        /// <returns>X方向オフセット</returns>
        public long GetOffsetX()
        {
            return this._drawEngine.GetOffsetX();
        }

        /// <summary>
        /// オフセット取得
        /// </summary>
        /// <returns>Y方向オフセット</returns>
        public long GetOffsetY()
        {
            return -this._drawEngine.GetOffsetY();
        }

        /// <summary>
        /// スケール取得
        /// </summary>
        /// <returns>スケール値</returns>
        public double GetScale()
        {
            return this._drawEngine.GetScale();
        }

        /// <summary>
        /// レイヤ層に属性を持ったGDIオブジェクトのキャッシュを解放する
        /// </summary>
        public void ReleaseCached()
        {
            ObjectPool.ClearAll();
        }

        public void CloseModelessWindow()
        {

        }

        public void CloseModelessWindowForProject()
        {

        }

        #region IsDirtyChanged Event
        public event EventHandler IsDirtyChanged;
        #endregion
        #region Renamed Event
        public event EventHandler Renamed;
        #endregion
        #region Saved Event
        public event EventHandler Saved;
        #endregion

        public IDocumentView OpenDefaultView()
        {
            var view = new DocumentViewReference(this);
            return view;
        }

        /// <summary>
        /// 名前の変更を指定します。
        /// </summary>
        /// <param name="filePath">ファイルパス</param>
        /// <param name="documentName">ドキュメント名</param>
        /// <returns>実際にはリネームしない場合、false</returns>
        public bool Rename(string filePath, string documentName)
        {
            // The reference is replaced and listeners are notified on every call, so the method
            // always reports a rename by returning true.
            this._documentRef = Renrano.UserControlLibrary.DockWindow.Documents.DocumentReference.Create(filePath, documentName);
            OnRenamed(EventArgs.Empty);
            return true;
        }

        public void SourceChanged()
        {
            _dc.SourceChanged();
        }
        public void UnSourceChanged()
        {
            IsDirty = false;
        }

        /// <summary>
        /// Prefers the reference's short display name and falls back to the data core's
        /// DocumentName when there is no reference.
        /// </summary>
        public string Caption
        {
            get
            {
                if (null != DocumentReference)
                    return DocumentReference.DisplayNameShort;
                return _dc.DocumentName;
            }
        }

        public string ToolTip
        {
            get { return Caption; }
        }

        public IDocumentContainer Container { get; set; }

        #region Document

        private IDocumentReference _documentRef;

        public IDocumentReference DocumentReference {
            get { return this._documentRef; }
        }


        bool _isDirty;
        public bool IsDirty { get => _isDirty; private set => _isDirty = value; }

        /// <summary>
        /// PropertyChanged is raised for the document name before the Renamed event, so bound
        /// captions update before Renamed handlers run.
        /// </summary>
        public void OnRenamed(EventArgs e)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(AllString.DocumentName));

            Renamed?.Invoke(this, e);
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Savedイベントを発生させる
        /// </summary>
        /// <param name="e"></param>
        ///
        public void OnSaved(EventArgs e)
        {
            // IsDirtyChanged always gets EventArgs.Empty, while Saved receives the caller's
            // argument unchanged.
            EventArgs eArgs = EventArgs.Empty;
            
            OnIsDirtyChanged(eArgs);

            this.Saved?.Invoke(this, e);
        }

        public void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
        }

        public virtual bool CanOpen(EventArgs e)
        {
            return true;
        }

        public virtual void OnOpened(EventArgs e)
        {
        }

        public void OnClosed(EventArgs e)
        {
        }
        public System.Windows.Media.Color TitleColor => System.Windows.Media.Color.FromRgb(0x00, 0x40, 0x98);

        public EditType DocumentType => EditType.Gerber;

        public AbstractHeader Header { get; set; }

        public virtual IntPtr Handle => ctlPicture.Handle;

        /// <summary>
        /// Assigned once per instance from a new GUID, so two documents opened on the same file
        /// still have different identifiers.
        /// </summary>
        private readonly string identifier = System.Guid.NewGuid().ToString();

        public string Identifier => identifier;

        /// <summary>
        /// Forwards the interface's Loaded event to the grid's own routed Loaded event, so
        /// subscribing through either one hooks the same event.
        /// </summary>
        event RoutedEventHandler IDocument.Loaded
        {
            add { this.Loaded += value; }
            remove { this.Loaded -= value; }
        }

        #endregion

        #region INotifyPropertyChanged メンバー

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region ICommandDriven
        /// <summary>
        /// コマンドを送る
        /// </summary>
        /// <param name="command"></param>
        public void Send(string command)
        {
            CommandManager.Send(command);
        }

        /// <summary>
        /// コマンドを送る
        /// </summary>
        /// <param name="command"></param>
        /// <param name="args"></param>
        public void Send(string command, object[] args)
        {
            CommandManager.Send(command, args);
        }

        /// <summary>
        /// 有効なコマンドの場合のみ単位を考慮してコマンドを送る
        /// </summary>
        /// <param name="command"></param>
        public void SendAtUnitConsideration(string command)
        {
            try
            {
                string commandKey = CommandAnalyzer.Instance.GetCommandKey(command);
                if (CommandManager.CheckEnableCommand(commandKey))
                {
                    CommandManager.SendAtUnitConsideration(command);
                }
            }
            catch (Exception ex)
            {
                Renrano.Utility.Debug.Logger.Default.Out("SendAtUnitConsideration failed: {0} {1}", DocumentType.ToString(), command);
                Renrano.Utility.Debug.Logger.Default.Out(ex.ToString());
            }
        }

        /// <summary>
        /// A pending one-shot timer that defers the handling of a key press. While it exists and is
        /// enabled, further key presses are ignored.
        /// </summary>
        private OneTimer nowKeyPressing = null;
        /// <summary>
        /// キー入力を受け取る
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        public void OnKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            e.Handled = true;
            if(e.Key.IsSystemKey())
                return;
    
            if (nowKeyPressing != null && nowKeyPressing.Enabled)
                return;

            if(!Exec.CanEntry(Exec.TaskTypes.Common))
                return;
  
            using (Exec.Entry(Exec.TaskTypes.Common))
            {
                var scanCode = KeyState.Instance.GetNowStateKeyFormat(GetKeyString(e));
                if (nowKeyPressing == null)
                {
                    nowKeyPressing = new OneTimer(OneTimer.IntervalType.Second);
                    nowKeyPressing.SetAndStart(FnBind.a<string>(razy_KeyDown, scanCode));
                }
            }
        }

        /// <summary>
        /// 1秒デレイしてから
        /// </summary>
        /// <param name="keycode"></param>
        private void razy_KeyDown(string keycode)
        {
            // The timer is disposed and cleared before the command runs, so the next key press can
            // start a new one even if the command throws.
            nowKeyPressing.SafeDispose(false);
            nowKeyPressing = null;
            if (Keyboard.FocusedElement is ListViewItemEx || Keyboard.FocusedElement is ListViewEx)
            {
                CommandManager.Commands.KeyDown.Exucecute(keycode);
                return;
            }
            CommandManager.Commands.KeyDown.Exucecute(keycode);
        }

        /// <summary>
        /// Under an IME, the event key is ImeProcessed and the real key is in ImeProcessedKey. For
        /// example, pressing A while the IME is on yields "A" rather than "ImeProcessed".
        /// </summary>
        private string GetKeyString(System.Windows.Input.KeyEventArgs e)
        {
            var inputSystemKeyFlag =
                e.Key == Key.ImeProcessed ? e.ImeProcessedKey : e.Key;

            return inputSystemKeyFlag.ToString();
        }

        /// <summary>
        /// キー入力を受け取る
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            base.OnKeyUp(e);
        }
        #endregion

        #region IDispose
        /// <summary>
        /// Releases the engine and loaded data, then detaches every handler attached in
        /// InitializeEvent. ParentWindow reads _parent, so the service handler has to be removed
        /// before _parent is set to null.
        /// </summary>
        public void Dispose()
        {
            if(_drawEngine != null)
                _drawEngine.Dispose();
                _drawEngine = null;
            if (_dc != null)
            {
                _dc.DataManager.Clear();
                _dc = null;
            }
            ParentWindow.DocumentManager.DocumentService.ActiveDocumentChanged -= DocumentService_ActiveDocumentChanged;
            this.KeyDown -= AbstractSchTestDocument_KeyDown;
            this.KeyUp -= AbstractSchTestDocument_KeyUp;
            if (ctlPicture != null)
            {

                this.ctlPicture.KeyDown -= ctlPicture_KeyDown;
                this.ctlPicture.MouseClick -= ctlPicture_MouseClick;
                this.ctlPicture.MouseWheel -= ctlPicture_MouseWheel;
                this.ctlPicture.RazyResize -= ctlPicture_RazyResize;
                this.ctlPicture.Resize -= ctlPicture_Resize;
                this.ctlPicture.DoubleClick -= ctlPicture_DoubleClick;
                this.ctlPicture.MouseCaptureChanged -= ctlPicture_MouseCaptureChanged;
                this.ctlPicture.MouseDown -= ctlPicture_MouseDown;
                this.ctlPicture.MouseUp  -= ctlPicture_MouseUp;
                this.ctlPicture.MouseLeave  -= ctlPicture_MouseLeave;
                this.ctlPicture.MouseMove -= ctlPicture_MouseMove;
                this.ctlPicture.Paint -= ctlPicture_Paint;
            }

            this._parent = null;

            GCs.RunGC();
        }
        #endregion
        
    }
}
