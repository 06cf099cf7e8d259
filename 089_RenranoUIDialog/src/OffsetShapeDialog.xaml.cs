/*
 * Keeps at most one modeless offset shape dialog per PCB data core, keyed by its Shadow string in
 * a static dictionary shared by all windows. DoOpen reuses a visible dialog by activating it and
 * otherwise creates and shows a new one. DoClose and SetVisibility look up the entry and drop it
 * once the dialog is closed or unusable. Each dialog owns a Messenger that it hands to its
 * OffsetShapeViewModel, and the view model's Ok and Cancel messages come back through
 * _messenger_listerner to close the window.
 */
#nullable disable
namespace Renrano.UI.Dialog
{
    using Renrano.Data.Interface;
    using Renrano.Interface.Manager;
    using Renrano.UserControlLibrary.Resources.CustomWindow;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Wpf;
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using Renrano.Interface.UI;
    using Renrano.Interface.UI.Dialog;

    /// <summary>OffsetShapeDialog.xaml の相互作用ロジック</summary>
    public partial class OffsetShapeDialog : RenranoWindow, IDisposable, IOffsetShapeDialog, IDialog, IFactoryProduct
    {
        private OffsetShapeViewModel mViewModel;

        private Messenger mMessenger;

        /// <summary>
        /// Entries are added by DoOpen and removed by DoClose or SetVisibility; because the
        /// dictionary is static, it outlives each dialog.
        /// </summary>
        private static Dictionary<string, OffsetShapeDialog> mInstances = new Dictionary<string, OffsetShapeDialog>();

        /// <summary>
        /// Returns null for a null window or for a key with no entry; it never creates a dialog.
        /// </summary>
        public static OffsetShapeDialog GetInstance(IDataCoreInfoBase window)
        {
            if (window == null) return null;
            var shadow = window.Shadow;
            if (mInstances.ContainsKey(shadow)) return mInstances[shadow];
            return null;
        }

        public static void DoOpen(IPCBDataCore window)
        {
            if (window == null) return;
            var type = window.Shadow;

            // A registered dialog that is not visible is not reused; its entry is overwritten by a
            // new dialog below.
            if (mInstances.At(type) is { } dialog)
            {
                if (null != dialog && dialog.IsVisible)
                {
                    dialog.Activate();
                    return;
                }
            }

            mInstances[type] = new OffsetShapeDialog(window);
            mInstances[type].Show();

            // Show leaves the new dialog active, so focus is handed back to the main window.
            System.Windows.Application.Current.MainWindow.Activate();
        }

        public static void DoClose(IDataCoreInfoBase window)
        {
            if (window == null) return;
            var type = window.Shadow;
            if (mInstances.At(type) is { } dialog)
            {
                // Closing runs OnClosed, which executes the view model's CancelCommand before the
                // entry is removed.
                dialog.Close();
                mInstances[type] = null;
                mInstances.Remove(type);
            }
        }

        public static void SetVisibility(IDataCoreInfoBase window, bool visible)
        {
            if (window == null) return;
            var type = window.Shadow;
            var instance = mInstances.At(type);
            if (instance == null) return;

            try
            {
                // A zero Hwnd is taken to mean the window no longer exists, so its entry is
                // dropped instead of changing its visibility. Collapsed hides the dialog without
                // closing it.
                if (instance.Hwnd != IntPtr.Zero)
                    instance.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                else
                {
                    mInstances[type] = null;
                    mInstances.Remove(type);
                }
            }
            catch (Exception)
            {
                // Any failure while changing visibility also drops the entry, so the next DoOpen
                // creates a new dialog.
                mInstances[type] = null;
                mInstances.Remove(type);
            }
        }

        protected OffsetShapeDialog(IPCBDataCore pcb)
        {
            this.InitializeComponent();
            // The listener is registered before the view model is built, because the view model
            // receives this messenger and sends its Ok and Cancel messages through it.
            this.mMessenger = new Messenger();
            this.mMessenger.Register<MessageBase>(this, true, new Action<MessageBase>(_messenger_listerner));
            this.mViewModel = new OffsetShapeViewModel(pcb, this.mMessenger);
            base.DataContext = this.mViewModel;
        }

        public override bool DoOk()
        {
            return false;
        }

        protected override void OnClosed(EventArgs e)
        {
            // Closing by any route, including the title bar, runs the view model's cancel command.
            this.mViewModel.CancelCommand.Execute(e);
            base.OnClosed(e);
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // Each activation raises a DialogResult change on the view model so that bindings on
            // it are read again.
            this.mViewModel.OnPropertyChanged(nameof(this.DialogResult));
        }

        private void _messenger_listerner(MessageBase msg)
        {
            // Messages from any sender other than the current DataContext are ignored.
            if (this.DataContext != msg.Sender) return;
            var target = msg.Target.ToStringOrEmpty();
            // Targets other than Ok and Cancel have no effect.
            switch (target)
            {
                case "Ok":
                    // Setting DialogResult closes a window that was opened with ShowDialog; a window
                    // opened with Show is closed directly.
                    try
                    {
                        DialogResult = true;
                    }
                    catch (InvalidOperationException)
                    {
                        Close();
                    }
                    break;

                case "Cancel":
                    Close();
                    break;
            }
        }

        void IDisposable.Dispose()
        {
            // The DataContext check makes a second Dispose do nothing; the binding is cleared
            // before the view model is disposed.
            if (this.DataContext != null)
            {
                this.DataContext = null;
                this.mViewModel.SafeDispose(false);
                this.mViewModel = null;
            }
        }

        #region IDialog

        /// <summary>
        /// Explicit implementation that forwards to the window's own DialogResult.
        /// </summary>
        bool? IDialog.DialogResult { get => DialogResult; set => DialogResult = value; }

        #endregion IDialog

        private void TextBoxEx_TextChanged(object sender, TextChangedEventArgs e)
        { }
    }
}
