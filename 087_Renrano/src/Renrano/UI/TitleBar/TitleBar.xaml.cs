/*
 * A title bar control that shows the active document's title, mirrors the main window's state on a
 * toggle button, and wires minimize, maximize/restore and close buttons to that window. It
 * subscribes to the document service's active-document event. For the listed document types it
 * takes the title from the document reference's display title, falling back to the caption, and
 * refreshes it when that document is renamed or its dirty state changes. Mouse overrides open the
 * system menu, close from the icon, drag the window, toggle maximize on double-click, and restore
 * a maximized window under the cursor when it is dragged. A value converter maps the application
 * main window's maximized state to a bool and back.
 */
using Renrano.Data;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Document;
using Renrano.UI.Document;
using Renrano.Utility.Debug;
using Prism.Events;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using System.Globalization;
using Renrano.Win32;
using Renrano.Win32.Structures;

namespace Renrano.UI.TitleBar
{
    /// <summary>
    /// TitleBar.xaml の相互作用ロジック
    /// </summary>
    public partial class TitleBar : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Main frame whose MainWindow every button and mouse handler acts on, and whose
        /// DocumentManager supplies the active-document event.
        /// </summary>
        private RenranoWindow m_mainFrame;
        /// <summary>
        /// Set only when a non-null document becomes active, so it keeps the previous document
        /// after the active document becomes null.
        /// </summary>
        private IDocument m_selectedDocument;
        /// <summary>
        /// Set by a single left press outside the icon. It is cleared on mouse up, or when a move
        /// arrives with the left button released, and it gates the restore-while-dragging logic in
        /// OnMouseMove.
        /// </summary>
        private bool m_isNowDragging = false;
        private string m_title;
        private bool m_isDirty = false;

        /// <summary>
        /// Exposed as a property so XAML can bind to it through the DataContext set in the
        /// constructor.
        /// </summary>
        public TitleMenuConfig Config => AbstractConfig.TitleMenu;

        public TitleBar(RenranoWindow mainFrame)
        {
            Logger.Default.TraceFunctionEntry();

            // Set before InitializeComponent so the XAML bindings resolve against this control's
            // Title, IsDirty and Config.
            DataContext = this;

            m_mainFrame = mainFrame;

            mainFrame.DocumentManager.DocumentService.ActiveDocumentChanged += DocumentService_ActiveDocumentChanged;

            InitializeComponent();
            // Runs after InitializeComponent because it touches the named controls ctlToggleSize,
            // ctlMinSize and ctlClose.
            Initialize();

            Logger.Default.TraceFunctionExit();
        }

        public string Title {
            get { return m_title; }
            set {
                // Notifies only on an actual change, so assigning the same title again raises no
                // PropertyChanged.
                if (m_title != value) {
                    m_title = value;
                    OnPropertyChanged("Title");
                }
            }
        }
        public bool IsDirty {
            get { return m_isDirty; }
            set {
                if (m_isDirty != value) {
                    m_isDirty = value;
                    OnPropertyChanged("IsDirty");
                }
            }
        }

        public void Initialize()
        {
            // Checked means the window is Normal; both Maximized and Minimized leave the toggle
            // unchecked.
            ctlToggleSize.IsChecked = m_mainFrame.MainWindow.WindowState == WindowState.Normal;

            InitializeEvent();
        }

        private void InitializeEvent()
        {
            // Keeps the toggle in sync when the state changes by other routes, such as the system
            // menu or a title bar double-click.
            m_mainFrame.MainWindow.StateChanged += WindowService_StateChanged;

            ctlMinSize.Click += (sender, e) => {
                m_mainFrame.MainWindow.WindowState = WindowState.Minimized;
            };
            ctlToggleSize.Click += (sender, e) => {
                // Maximized goes to Normal; any other state, including Minimized, goes to
                // Maximized.
                m_mainFrame.MainWindow.WindowState = m_mainFrame.MainWindow.WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
            };
            ctlClose.Click += (sender, e) => {
                m_mainFrame.MainWindow.Close();
            };
        }

        /// <summary>
        /// Handler for the IsDirtyChanged and Renamed events. It always reads m_selectedDocument
        /// rather than the sender, and it leaves the title unchanged for document types that
        /// IsDisplayTitle rejects.
        /// </summary>
        private void update_title(object sender, EventArgs e)
        {
            if (this.m_selectedDocument == null) {
                return;
            }
            if (this.IsDisplayTitle(this.m_selectedDocument)) {
                this.Title = String.IsNullOrEmpty(this.m_selectedDocument.DocumentReference.DisplayTitle) ? this.m_selectedDocument.Caption : this.m_selectedDocument.DocumentReference.DisplayTitle;
            }
        }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Used to display the system menu of a window given a location in physical pixel coordinates.
        /// </summary>
        /// <param name="window">The window to display the menu for.</param>
        /// <param name="physicalScreenLocation">The location to show the menu in physical coordinates.</param>
        private static void ShowSystemMenuPhysicalCoordinates(System.Windows.Window window, Point physicalScreenLocation)
        {
            if (window == null)
            {
                return;
            }

            IntPtr hwnd = new System.Windows.Interop.WindowInteropHelper(window).Handle;
            // The handle is zero before the window's Win32 source exists; IsWindow also rejects a
            // destroyed handle.
            if (hwnd == IntPtr.Zero || !USER32.IsWindow(hwnd))
            {
                return;
            }

            // With bRevert false, GetSystemMenu returns the window's current system menu for
            // display.
            IntPtr hmenu = USER32.GetSystemMenu(hwnd, false);

            // RETURNCMD makes TrackPopupMenuEx return the chosen command id instead of sending it.
            // A return of 0 means the menu was dismissed without a choice.
            uint cmd = USER32.TrackPopupMenuEx(hmenu, (uint)(TPM.LEFTALIGN | TPM.RETURNCMD), (int)physicalScreenLocation.X, (int)physicalScreenLocation.Y, hwnd, IntPtr.Zero);
            if (cmd == 0)
            {
                return;
            }

            // Posting WM_SYSCOMMAND lets the window carry out the chosen item (move, size, close,
            // etc.) as if picked from its own caption menu.
            USER32.PostMessage(hwnd, (uint)WindowMessage.WM_SYSCOMMAND, new IntPtr(cmd), IntPtr.Zero);
        }

        #region Document Drivence Title
        /// <summary>
        /// Returns true for instances of the nine listed types, including their subclasses via
        /// `is`, and false for every other document. The order of the checks does not affect the
        /// result.
        /// </summary>
        private bool IsDisplayTitle(IDocument document)
        {
            
                if (document is PCBSymbolDocument)
                {
                    return true;
                }
                if (document is DataSymbolDrawingDocument)
                {
                    return true;
                }
                if (document is SymbolDocument)
                {
                    return true;
                }
                if (document is LibraryEditDocument)
                {
                    return true;
                }
                if (document is PowerPinDocument)
                {
                    return true;
                }
                if (document is PortPinDocument)
                {
                    return true;
                }
                if (document is PinDocument)
                {
                    return true;
                }
                if (document is DeviceBlockDocument)
                {
                    return true;
                }
                if (document is FrameDocument)
                {
                    return true;
                }
                return false;
        }

        /// <summary>
        /// A null new document clears the title and hides the dirty asterisk, but does not detach
        /// handlers from earlier documents.
        /// </summary>
        private void DocumentService_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
        {
            if (e.NewDocument == null) {
                this.Title = string.Empty;
                ctlDirtyAsterisk.Visibility = Visibility.Collapsed;
            } else {
                this.m_selectedDocument = e.NewDocument;
                // Cleared first so a document type that IsDisplayTitle rejects shows an empty
                // title rather than the previous one.
                this.Title = string.Empty;
                if (this.IsDisplayTitle(e.NewDocument)) {
                    this.Title = String.IsNullOrEmpty(e.NewDocument.DocumentReference.DisplayTitle) ? e.NewDocument.Caption : e.NewDocument.DocumentReference.DisplayTitle;
                }
                // Removing before adding means a document activated several times still gets only
                // one handler per event.
                e.NewDocument.IsDirtyChanged -= this.update_title;
                e.NewDocument.IsDirtyChanged += this.update_title;
                e.NewDocument.Renamed -= this.update_title;
                e.NewDocument.Renamed += this.update_title;
            }
        }
        #endregion


        private void WindowService_StateChanged(object sender, EventArgs e)
        {
            ctlToggleSize.IsChecked = m_mainFrame.MainWindow.WindowState == WindowState.Normal;
        }

        #region override

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            Point point = e.GetPosition(this);

            // The icon hit area is a rectangle at the control's top-left corner, sized to the
            // icon. Because this branch is tested first, a double-click on the icon closes the
            // window instead of toggling maximize.
            if (point.X <= ctlIcon.ActualWidth && point.Y <= ctlIcon.ActualHeight && e.ChangedButton == MouseButton.Left)
            {
                //アイコンのクリックはシステムメニューを開く
                if (e.ClickCount == 2)
                {
                    //ダブルクリックで、終了とする
                    m_mainFrame.MainWindow.Close();
                }
                else
                {
                    // The menu opens just below the icon; PointToScreen yields device pixels,
                    // which is what the helper expects.
                    ShowSystemMenuPhysicalCoordinates(m_mainFrame.MainWindow, PointToScreen(new Point(0, ctlIcon.ActualHeight)));
                }
            }
            else if (e.ClickCount == 1 && e.ChangedButton == MouseButton.Left)
            {
                //フレーム枠なしでドラッグ 移動できるようにする
                m_isNowDragging = true;
                // DragMove throws if the left button is no longer pressed, so the exception is
                // swallowed.
                try
                {
                    m_mainFrame.MainWindow.DragMove();
                }
                catch
                {
                }
            }
            else if (e.ClickCount == 2 && e.ChangedButton == MouseButton.Left && (m_mainFrame.MainWindow.ResizeMode == ResizeMode.CanResizeWithGrip || m_mainFrame.MainWindow.ResizeMode == ResizeMode.CanResize))
            {
                //フレーム枠ありでの最大化
                m_mainFrame.MainWindow.WindowState = m_mainFrame.MainWindow.WindowState == WindowState.Maximized ? WindowState.Normal : WindowState.Maximized;
            }
            else if (e.ChangedButton == MouseButton.Right)
            {
                //右クリックでのシステムメニュー
                ShowSystemMenuPhysicalCoordinates(m_mainFrame.MainWindow, PointToScreen(point));
            }
        }

        protected override void OnMouseUp(MouseButtonEventArgs e)
        {
            m_isNowDragging = false;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            //タイトルバーのDragMove
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                if (m_isNowDragging)
                {
                    // Worked example: restore width 800, cursor at screen X 1000, work area
                    // 0–1920. Left starts at 1000−400=600; neither edge test fires (1000≥400,
                    // 1520≥1000). With cursor X 100, left snaps to 0; with cursor X 1800, left
                    // becomes 1920−800=1120.
                    if (m_mainFrame.MainWindow.WindowState == WindowState.Maximized && m_mainFrame.MainWindow.ResizeMode != ResizeMode.NoResize)
                    {
                        //ウィンドウの最大化時動作

                        //現在のマウスのスクリーン位置を取得して
                        Point cp = PointToScreen(Mouse.GetPosition(this));

                        //復元後の幅取得
                        double wid = m_mainFrame.MainWindow.RestoreBounds.Width;
                        //復元後の位置は
                        double left = cp.X - wid / 2;

                        //マルチモニタのピクセル範囲
                        double right;
                        double virtualLeft;
                        // If the monitor query fails, left stays centred on the cursor; right and
                        // virtualLeft are used only inside this block.
                        try
                        {
                            //ウィンドウが存在しているモニタを取得
                            IntPtr hmon = USER32.MonitorFromWindow(new System.Windows.Interop.WindowInteropHelper(m_mainFrame.MainWindow).Handle, USER32.MonitorOptions.MONITOR_DEFAULTTONEAREST);
                            //モニタが存在していれば
                            if (hmon != IntPtr.Zero)
                            {
                                //モニタ解析
                                MONITORINFO mi = new MONITORINFO();
                                USER32.GetMonitorInfo(hmon, mi);

                                //モニタのタスクバーを除いた作業領域
                                RECT rc = mi.rcWork;

                                //作業領域だと、右端
                                right = rc.right - wid;
                                //左端
                                virtualLeft = (double)rc.left;

                                //モニタ左端に接近している場合 左端の位置の位置に
                                if (cp.X < rc.left + wid * 1 / 2)
                                {
                                    left = virtualLeft;
                                }

                                //モニタ右端に接近している場合 右端の位置の位置に
                                if (rc.right - wid * 1 / 2 < cp.X)
                                {
                                    left = right;
                                }
                            }
                        }
                        catch
                        {
                        }

                        //単一モニタの最右
                        double screenRight = SystemParameters.VirtualScreenWidth;
                        //幅オーバーフローの補正
                        left = left + wid > screenRight ? (screenRight - wid) : left;

                        //最大化中のマウスの相対位置
                        Point mp = e.MouseDevice.GetPosition(this);

                        //上下位置 最大化時には無い枠が生まれるため -5しておく
                        m_mainFrame.MainWindow.Top = mp.Y < 5 ? -5 : (cp.Y - mp.Y);
                        m_mainFrame.MainWindow.Left = left;
                        m_mainFrame.MainWindow.WindowState = WindowState.Normal;

                        try
                        {
                            // Continues the same drag with the restored window, so the user does
                            // not have to press again.
                            m_mainFrame.MainWindow.DragMove();
                        }
                        catch
                        {
                        }
                    }
                }
            }
            else
            {
                // Releasing the button ends the drag state, so a later pressed move that began
                // elsewhere does not trigger the restore logic.
                m_isNowDragging = false;
            }
        }
        #endregion

        #region INotifyPropertyChanged メンバー

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }

    /// <summary>
    /// Ignores the bound value and reads Application.Current.MainWindow directly, not the title
    /// bar's main frame. Convert yields true when that window is maximized. ConvertBack sets the
    /// window state as a side effect and returns null.
    /// </summary>
    public class WindowStateConverter : IValueConverter
    {

        /// <summary>
        /// WindowStateからIsChecked値への変換
        /// </summary>
        public object Convert(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            return Application.Current.MainWindow.WindowState == WindowState.Maximized;
        }

        /// <summary>
        /// IsCheckedからWindowStateへの変換
        /// </summary>
        public object ConvertBack(object value, System.Type targetType, object parameter, CultureInfo culture)
        {
            var boolValue = (bool)value;

            if (boolValue)
                Application.Current.MainWindow.WindowState = WindowState.Maximized;
            else
                Application.Current.MainWindow.WindowState = WindowState.Normal;
            return null;
        }

    }
}
