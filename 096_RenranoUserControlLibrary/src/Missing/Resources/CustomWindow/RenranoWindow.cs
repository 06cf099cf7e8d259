using System;
using System.Windows;

namespace Renrano.UserControlLibrary.Resources.CustomWindow
{
    /// <summary>
    /// The window that the program's dialogs and screens derive from (XAML root of the dialog parts).
    /// It is the application window of QuidWindow.cs, with the window style the dialogs pick and the
    /// main-window activation that closing a dialog gives back.
    /// </summary>
    public partial class RenranoWindow : ApplicationWindow, Renrano.Utility.Interface.IRenranoWindow
    {
        public static readonly DependencyProperty RenranoWindowStyleProperty = DependencyProperty.Register(
            nameof(RenranoWindowStyle), typeof(RenranoWindowStyle), typeof(RenranoWindow),
            new FrameworkPropertyMetadata(RenranoWindowStyle.Normal));

        public RenranoWindowStyle RenranoWindowStyle
        {
            get { return (RenranoWindowStyle)GetValue(RenranoWindowStyleProperty); }
            set { SetValue(RenranoWindowStyleProperty, value); }
        }

        /// <summary>
        /// When false, closing this window activates the application's main window again.
        /// </summary>
        public bool SuppressActivateMainWindowOnClosed { get; set; }

        /// <summary>
        /// ShowDialog whose exceptions reach the caller.
        /// </summary>
        public bool? ThrowableShowDialog()
        {
            return ShowDialog();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            if (SuppressActivateMainWindowOnClosed)
            {
                return;
            }
            var main = Application.Current?.MainWindow;
            if (main != null && main != this && main.IsVisible)
            {
                main.Activate();
            }
        }

        /// <summary>
        /// OK of a dialog: closes it with the result true. Dialogs override it to take their input first, and
        /// return false to stay open.
        /// </summary>
        public virtual bool DoOk()
        {
            return CloseWithResult(true);
        }

        /// <summary>
        /// Cancel of a dialog: closes it with the result false.
        /// </summary>
        public virtual bool DoCancel()
        {
            return CloseWithResult(false);
        }

        /// <summary>
        /// A modal window closes through its result; a window that is not modal (the shell of a tool) closes.
        /// </summary>
        private bool CloseWithResult(bool result)
        {
            try
            {
                DialogResult = result;
            }
            catch (InvalidOperationException)
            {
                Close();
            }
            return true;
        }

        /// <summary>Whether the window's size (and state) is kept between runs.</summary>
        protected virtual bool IsSaveWindowSize => true;

        /// <summary>Whether the window's position is kept between runs.</summary>
        protected virtual bool IsSaveWindowPosition => true;

        protected override void InitializeLayout()
        {
            if (IsSaveWindowSize)
                LoadedWindowLayout(GetOrCreateWindowLayoutState());
            if (IsSaveWindowPosition)
                LoadedWindowPositionLayout(GetOrCreateWindowLayoutPositionState());
        }

        protected override void FinalizeLayout()
        {
            if (IsSaveWindowSize)
                SavedWindowLayout(GetOrCreateWindowLayoutState());
            if (IsSaveWindowPosition)
                SavedWindowPositionLayout(GetOrCreateWindowLayoutPositionState());
        }
    }
}
