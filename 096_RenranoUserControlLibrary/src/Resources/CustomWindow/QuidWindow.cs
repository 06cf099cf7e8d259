/*
 * Provides the borderless window types. BorderlessWindow defaults WindowStyle to None and gives
 * typed lookups of template parts. ApplicationWindow builds on it: it sets the starting size,
 * restores and saves layout through the layout hooks, and filters Win32 messages in WndProc.
 * WndProc sends wheel and key-down messages to the window under the cursor, or sends key-down to
 * formsHandle when the cursor is over this window, and it shares the recursionPrevent flag across
 * calls on one instance.
 */
using System;
using System.Windows;
using Renrano.Win32.Structures;
using Renrano.Win32;
using System.Windows.Input;
using Renrano.Utility.Wpf;
using Renrano.Data.Web;
using Renrano.Utility.Debug;
namespace Renrano.UserControlLibrary.Resources.CustomWindow
{
    public class ApplicationWindow : BorderlessWindow
    {
        /// <summary>
        /// Target handle for key-down messages when the cursor is over this window; it stays zero
        /// until the formsHandle setter assigns it.
        /// </summary>
        IntPtr _formsHandle = IntPtr.Zero;
        /// <summary>
        /// Set while WndProc handles a message. Any message arriving on this instance meanwhile,
        /// including one sent back synchronously during SendMessage, returns zero and never reaches
        /// the base handler.
        /// </summary>
        bool recursionPrevent = false;
        /// <summary>
        /// These local values take precedence over the 10-pixel minimum defaults set in
        /// BorderlessWindow's static constructor. An ApplicationWindow therefore opens at 1024 by
        /// 768 and cannot shrink below 400 by 150.
        /// </summary>
        public ApplicationWindow()
        {
            MinWidth = 400;
            MinHeight = 150;
            Width = 1024;
            Height = 768;
        }

        public override void OnApplyTemplate()
        {

            base.OnApplyTemplate();
        }





        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);


        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);


        }
        protected override void OnClosed(EventArgs e)
        {
            try
            {
                base.OnClosed(e);
            }
            catch
            {

                //再度閉じた際のエラーを回避
            }

        }



        static void OnPaletteKeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Key == Key.Tab) && !e.Handled)
            {
                HandleTabRequest(e);
            }
        }

        /// <summary>
        /// Handles Tab first. Any key event still unhandled is then re-raised on the owning WPF
        /// window, so a key pressed in an owned window with no focused child reaches its owner.
        /// Nothing happens when the sender is not a Window or has no WPF owner.
        /// </summary>
        static void OnWindowKeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Key == Key.Tab) && !e.Handled)
            {
                HandleTabRequest(e);
            }

            // If caught by a Window, it can only be because no children
            //   had focus.  So, redirect to the container, if any.
            if (!e.Handled)
            {
                Window window = sender as Window;

                if (window != null)
                {
                    Window owningWindow = GetOwningWindow(window);

                    if (owningWindow != null)
                    {
                        owningWindow.RaiseEvent(e);
                    }
                }
            }
        }

        public IntPtr formsHandle
        {
            get
            {
                return _formsHandle;
            }

            set
            {

                _formsHandle = value;
            }
        }
        /// <summary>
        /// Intercepts two messages before the base handler. For WM_MOUSEWHEEL, when another window
        /// is under the cursor and the message is not yet handled, the message is sent there and
        /// that window's reply is returned, so the wheel acts on what the pointer is over rather
        /// than what has focus. For WM_KEYDOWN, the same lookup picks the window under the cursor,
        /// or formsHandle when the cursor is over this window. Wheel messages over this window and
        /// all other messages fall through to the base WndProc.
        /// </summary>
        protected override IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (this.recursionPrevent)
                return IntPtr.Zero;

            // The finally block clears the guard, so an early return or an exception still lets
            // the next message be processed.
            this.recursionPrevent = true;

            try
            {
                if (msg == (int)WindowMessage.WM_MOUSEWHEEL)
                {
                    POINT pt = new POINT();
                    USER32.GetCursorPos(ref pt);
                    IntPtr top = USER32.WindowFromPoint(pt);
                    if (hwnd != top && !handled)
                    {
                        handled = true;
                        return USER32.SendMessage(top, msg, wParam, lParam);
                    }
                }
                else if (msg == (int)WindowMessage.WM_KEYDOWN)
                {
                    POINT pt = new POINT();
                    USER32.GetCursorPos(ref pt);
                    IntPtr top = USER32.WindowFromPoint(pt);
                    if (!handled)
                    {
                        if (hwnd != top)
                        {
                            // Keyboard.FocusedElement is the element with keyboard focus. If it is
                            // a text box or a ListView, TreeView, ListBox or ComboBox item, the
                            // method returns zero with handled unchanged and skips the base
                            // handler, so the key is not redirected.
                            if (Keyboard.FocusedElement is System.Windows.Controls.Primitives.TextBoxBase ||
                                Keyboard.FocusedElement is System.Windows.Controls.ListViewItem ||
                                        Keyboard.FocusedElement is System.Windows.Controls.TreeViewItem ||
                                        Keyboard.FocusedElement is System.Windows.Controls.ListBoxItem ||
                                        Keyboard.FocusedElement is System.Windows.Controls.ComboBoxItem)
                            {
                                return IntPtr.Zero;
                            }
                            // This second check uses the logical focus inside this window's focus
                            // scope, which can still name such a control while keyboard focus is
                            // elsewhere.
                            FrameworkElement element = FocusManager.GetFocusedElement(this) as FrameworkElement;
                            if (element is System.Windows.Controls.Primitives.TextBoxBase ||
                                        element is System.Windows.Controls.ListViewItem ||
                                        element is System.Windows.Controls.TreeViewItem ||
                                        element is System.Windows.Controls.ListBoxItem ||
                                        element is System.Windows.Controls.ComboBoxItem)
                            {
                                return IntPtr.Zero;
                            }

                            // Setting handled marks the message as consumed here; the value
                            // returned is the target window's reply from SendMessage.
                            handled = true;
                            return USER32.SendMessage(top, msg, wParam, lParam);
                        }
                        else
                        {
                            // With the cursor over this window the same two focus checks apply,
                            // but the message goes to formsHandle instead of the window under the
                            // cursor.
                            if (Keyboard.FocusedElement is System.Windows.Controls.Primitives.TextBoxBase ||
                                        Keyboard.FocusedElement is System.Windows.Controls.ListViewItem ||
                                        Keyboard.FocusedElement is System.Windows.Controls.TreeViewItem ||
                                        Keyboard.FocusedElement is System.Windows.Controls.ListBoxItem ||
                                        Keyboard.FocusedElement is System.Windows.Controls.ComboBoxItem)
                            {
                                return IntPtr.Zero;
                            }
                            FrameworkElement element = FocusManager.GetFocusedElement(this) as FrameworkElement;

                            if (element is System.Windows.Controls.Primitives.TextBoxBase ||
                                        element is System.Windows.Controls.ListViewItem ||
                                        element is System.Windows.Controls.TreeViewItem ||
                                        element is System.Windows.Controls.ListBoxItem ||
                                        element is System.Windows.Controls.ComboBoxItem)
                            {
                                return IntPtr.Zero;
                            }

                            handled = true;
                            return USER32.SendMessage(formsHandle, msg, wParam, lParam);
                        }

                    }

                }
                return base.WndProc(hwnd, msg, wParam, lParam, ref handled);
            }
            finally
            {
                this.recursionPrevent = false;
            }
        }
        /// <summary>
        /// Returns null when the child has no owner, when the owner handle has no WPF HwndSource
        /// (FromHwnd yields null), or when the root visual is not a Window.
        /// </summary>
        private static Window GetOwningWindow(Window child)
        {
            Window owningWindow = null;

            // Find the Win32 window handle of the child Window's owner
            IntPtr ownerHandle = new System.Windows.Interop.WindowInteropHelper(child).Owner;

            // Lookup the Windows Presentation Foundation window from its own Win32 window handle
            if (ownerHandle != IntPtr.Zero)
            {
                System.Windows.Interop.HwndSource parentHwndSource = System.Windows.Interop.HwndSource.FromHwnd(ownerHandle);

                if (parentHwndSource != null)
                    owningWindow = parentHwndSource.RootVisual as Window;
            }

            return (owningWindow);
        }

        /// <summary>
        /// Acts only when the focused element is a FrameworkElement that is a tab stop. Tab alone
        /// moves focus to the next element and Shift+Tab to the previous one, and both mark the
        /// event handled. Any other modifier mix, such as Ctrl+Tab, leaves the event unhandled.
        /// </summary>
        public static void HandleTabRequest(KeyEventArgs e)
        {
            FrameworkElement element = Keyboard.FocusedElement as FrameworkElement;
            if ((element != null) && KeyboardNavigation.GetIsTabStop(element))
            {
                if (e.KeyboardDevice.Modifiers == ModifierKeys.None)
                {
                    element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                    e.Handled = true;
                }
                else if (e.KeyboardDevice.Modifiers == ModifierKeys.Shift)
                {
                    element.MoveFocus(new TraversalRequest(FocusNavigationDirection.Previous));
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// BorderlessWindow's override makes the same WpfUtility call, so on an ApplicationWindow
        /// it runs twice per double click: once here and once through base.
        /// </summary>
        protected override void OnPreviewMouseDoubleClick(MouseButtonEventArgs e)
        {
            WpfUtility.KillEvent_PreviewMouseDoubleClick(this, e);
            base.OnPreviewMouseDoubleClick(e);
        }


        /// <summary>
        /// Loads the layout state before the position state, then logs the bounds, so the logged
        /// values are those left after both loads.
        /// </summary>
        protected override void InitializeLayout()
        {
            var ws = this.GetOrCreateWindowLayoutState();
            LoadedWindowLayout(ws);
            var position = this.GetOrCreateWindowLayoutPositionState();
            LoadedWindowPositionLayout(position);

            Logger.Default.Out("QuidWindow.InitializeLayout Left:{0} Top:{1} Width:{2} Height:{3} Type:{4} DefaultWidth:{5} DefaultHeight:{6}", Left, Top, Width, Height, this.GetType().Name, DefaultWidth, DefaultHeight);
        }
        protected override void FinalizeLayout()
        {
            var ws = this.GetOrCreateWindowLayoutState();
            SavedWindowLayout(ws);
            var position = this.GetOrCreateWindowLayoutPositionState();
            SavedWindowPositionLayout(position);
        }

    }
    /// <summary>
    /// Abstract base that makes windows borderless by default and gives subclasses typed access to
    /// named parts of the control template.
    /// </summary>
    public abstract class BorderlessWindow : RenranoWindowBase
    {
        #region 依存プロパティ関連

        /// <summary>
        /// Registered as an int with a default of 2. The change callback is empty, so setting the
        /// value runs no code in this class.
        /// </summary>
        public static readonly DependencyProperty CornerRadiusProperty = DependencyProperty.Register("CornerRadius", typeof(int), typeof(BorderlessWindow), new FrameworkPropertyMetadata(2, OnCornerRadiusChanged));
        /// <summary>
        /// コーナー丸め処理のプロパティ値変更時のコールバック
        /// </summary>
        private static void OnCornerRadiusChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
        }

        /// <summary>
        /// コーナー丸め処理
        /// </summary>
        public int CornerRadius
        {
            get { return (int)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
        #endregion




        /// <summary>
        /// Runs once per AppDomain before the first instance is created. It registers the default
        /// style key through the library helper and changes only metadata defaults, so instances
        /// can still set their own values.
        /// </summary>
        static BorderlessWindow()
        {
            Utility.Extension.DependencyProperty_.RegisterRenranoResources(FrameworkElement.DefaultStyleKeyProperty, typeof(BorderlessWindow));

            //Window style override
            Window.WindowStyleProperty.OverrideMetadata(typeof(BorderlessWindow), new FrameworkPropertyMetadata(WindowStyle.None));

            FrameworkElement.MinWidthProperty.OverrideMetadata(typeof(BorderlessWindow), new FrameworkPropertyMetadata(10.0));
            FrameworkElement.MinHeightProperty.OverrideMetadata(typeof(BorderlessWindow), new FrameworkPropertyMetadata(10.0));


        }

        /// <summary>
        /// カスタムした部品を取得
        /// </summary>
        internal T GetPart<T>(string name) where T : DependencyObject
        {

            // GetTemplateChild returns null for an unknown name, and the cast passes null through.
            // A part of a different type throws InvalidCastException.
            return (T)GetTemplateChild(name);
        }

        protected T GetChildControl<T>(string ctrlName) where T : System.Windows.DependencyObject
        {

            // Unlike GetPart, this uses an as cast, so a part of the wrong type also yields null
            // instead of throwing.
            return this.Template.FindName(ctrlName, this) as T;
        }

        public BorderlessWindow() : base()
        {
        }

        #region オーバーライド

        /// <summary>
        /// プレビュー処理
        /// </summary>
        protected override void OnPreviewMouseDoubleClick(MouseButtonEventArgs e)
        {
            WpfUtility.KillEvent_PreviewMouseDoubleClick(this, e);
            base.OnPreviewMouseDoubleClick(e);
        }
        #endregion
    }
}
