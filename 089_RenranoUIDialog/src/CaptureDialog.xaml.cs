/*
 * Shows a window with a region of the active document's primary drawing surface, taken between two
 * points and held by a view model. Each constructor clears the document's cursor, creates a
 * private messenger shared with the view model, loads the image and sets the view model as
 * DataContext. The window closes or sets its dialog result when the view model posts a matching
 * message. Holding Ctrl while turning the mouse wheel passes the wheel delta to the view model.
 */
using Renrano.UI.Dialog;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using System;
using System.Windows;
using System.Windows.Input;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for CaptureDialog.xaml
    /// </summary>
    public partial class CaptureDialog : Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow, IDisposable, ICaptureDialog
    {
        /// <summary>
        /// Created by a constructor and released in Dispose; the message filter compares senders
        /// against the DataContext, which holds this same instance.
        /// </summary>
        private CaptureDialogViewModel _vm;
        private Messenger _messenger;

        public CaptureDialog(Renrano.Interface.Manager.IDataCore core, System.Drawing.Point start, System.Drawing.Point end)
        {
            this.InitializeComponent();
            _messenger = new Messenger();
            // Registered before the view model exists, so anything it posts through this messenger
            // reaches the listener.
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);
            // The cursor is cleared before SetImage reads PrimarySurface.
            core.ActiveDocument.As<IDrawingDocument>().ClearCursor();
            _vm = new CaptureDialogViewModel(_messenger);
            _vm.SetImage(core.ActiveDocument.As<IDrawingDocument>().PrimarySurface, start, end);
            this.DataContext = _vm;
        }

        /// <summary>
        /// Takes a PCB core, whose ActiveDocument exposes ClearCursor directly; the surface is
        /// still reached through the IDrawingDocument cast.
        /// </summary>
        public CaptureDialog(Renrano.Interface.Manager.IPCBDataCore core, System.Drawing.Point start, System.Drawing.Point end)
        {
            this.InitializeComponent();
            _messenger = new Messenger();
            _messenger.Register<MessageBase>(this, true, _messenger_listerner);
            core.ActiveDocument.ClearCursor();
            _vm = new CaptureDialogViewModel(_messenger);
            _vm.SetImage(core.ActiveDocument.As<IDrawingDocument>().PrimarySurface, start, end);
            this.DataContext = _vm;
        }

        private void LayoutRoot_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            // Without Ctrl the event stays unhandled and normal scrolling goes on; one standard
            // wheel notch gives a delta of 120.
            if(KeyState.Instance.IsControlKeyDown)
            {
                _vm.SetDelta(e.Delta);
                e.Handled = true;
            }
        }

        void IDisposable.Dispose()
        {
            // Dispose runs once; after that DataContext is null and a second call does nothing.
            if (this.DataContext != null)
            {
                // The view is detached before the view model is disposed.
                this.DataContext = null;
                _vm.SafeDispose(false);
                _vm = null;
            }
        }

        #region Implementation of ICaptureDialog
        public override bool DoOk()
        {
            return false;
        }

        public override bool DoCancel()
        {
            return base.DoCancel();
        }
        #endregion

        private void _messenger_listerner(MessageBase msg)
        {
            // Messages from any other sender are ignored.
            if (this.DataContext != msg.Sender) { return; }

            var target = msg.Target.ToStringOrEmpty();
            if (target == StringTable.GetString(35422))
            {
                // In WPF, setting DialogResult on a window opened with ShowDialog also closes it.
                this.DialogResult = true;
            }
            else if (target == StringTable.GetString(35421))
            {
                this.Close();
            }
        }
    }
}
