/*
 * Shows a read-only list of system details and lets the user copy them as text. The constructor
 * fills the list from SystemInfo.GetSystemInfoEx, sets up a close command, and binds the window to
 * itself. The copy button uses a separate call, SystemInfo.GetSystemInfo, and puts that string on
 * the clipboard through WrapperClipBoard.
 */
using Renrano.Data;
using Renrano.Interface.UI.Dialog;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using System.Windows;
using System.Windows.Input;

namespace Renrano.UI.Dialog
{
    public partial class SystemInfoDialog : RenranoWindow, ISystemInfoDialog
    {
        public SystemInfoDialog()
        {
            InitializeComponent();
            this.ctlList.ItemsSource = SystemInfo.GetSystemInfoEx();
            this.InitializeEvent();
            // CloseCommand has no change notification, so the DataContext is set only after
            // InitializeEvent has created it; XAML bindings then read a non-null command.
            this.DataContext = this;
        }

        public RoutedCommand CloseCommand { get; set; }
        private void InitializeEvent()
        {
            this.CloseCommand = new RoutedCommand("CloseCommand", typeof(SystemInfoDialog));
            // Running CloseCommand goes through DoCancel, so closing follows the same path as
            // cancelling.
            this.CommandBindings.Add(new CommandBinding(this.CloseCommand, new ExecutedRoutedEventHandler((a, b) => this.DoCancel())));
            this.ctlCopyBtn.Click += this.ctlCopyBtn_Click;
        }
        private void ctlCopyBtn_Click(object sender, RoutedEventArgs e)
        {
            string systemInfo = SystemInfo.GetSystemInfo();
            WrapperClipBoard wrapperClipBoard = new WrapperClipBoard();
            wrapperClipBoard.SetText(systemInfo);
        }
    }
}
