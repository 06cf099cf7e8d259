/*
 * Dialog window bound to the maintenance tool view model. Its OK and Cancel button handlers pass
 * straight on to DoOk and DoCancel.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.UI.Maintenance.ViewModels;
namespace Renrano.UI.Maintenance
{
    /// <summary>
    /// InputDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class InputDialog : RenranoWindow, IDisposable
    {
        public InputDialog(MaintenanceToolViewModel _viewmodel)
        {
            this.InitializeComponent();
            // The caller's view model becomes the binding source, so bindings in the dialog's XAML
            // resolve against that same instance.
            this.DataContext = _viewmodel;
        }

        private void ctlOK_Click(object sender, RoutedEventArgs e)
        {
            this.DoOk();
        }
        private void ctlCancel_Click(object sender, RoutedEventArgs e)
        {
            this.DoCancel();
        }

        /// <summary>
        /// Implemented explicitly, so Dispose is reachable only through an IDisposable reference,
        /// such as a using block.
        /// </summary>
        void IDisposable.Dispose()
        {

        }
    }
}
