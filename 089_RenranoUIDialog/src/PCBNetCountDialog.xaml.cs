/*
 * Shows a window that counts the nets of one PCB data core through a view model bound as the
 * window's DataContext. The view model is loaded by LoadView, run once against the core in the
 * constructor, and saved with SaveUI when the window is disposed. OnClosed triggers that disposal
 * after the window closes.
 */
using System;
using Renrano.Interface.Manager;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System.Windows;
using System.ComponentModel;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// PCBNetCountDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBNetCountDialog : RenranoWindow, IPCBNetCountDialog
    {
        private IPCBDataCore _dataCore;
        private PCBNetCountViewModel _vm;

        bool? IDialog.DialogResult { get => base.DialogResult; set => base.DialogResult = value; }

        public PCBNetCountDialog(IPCBDataCore parent)
        {
            this._dataCore = parent;

            InitializeComponent();

            this._vm = PCBNetCountViewModel.LoadView();
            this._vm.DoNetCount(this._dataCore);

            // The handler is attached before DataContext is set so that it also sees the first
            // assignment.
            this.DataContextChanged += window_DataContextChanged;
            this.DataContext = this._vm;
        }

        void IDisposable.Dispose()
        {
            // Saves the view model's UI state before the reference and the DataContext are
            // cleared.
            this._vm?.SaveUI();

            this.CommandBindings.Clear();

            this._vm = null;

            this.DataContext = null;
            this.DataContextChanged -= window_DataContextChanged;

            this.DeepDispose();
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            this.SafeDispose(false);
        }

        private void _vm_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
        }

        private void CommandBinding_CanOK(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoOK(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        public override bool DoOk()
        {
            return false;
        }

        public override bool DoCancel()
        {
            // Cancel closes the window, which runs OnClosed and so disposes it. OK through DoOk
            // does nothing, while the OK command closes the window the same way Cancel does.
            this.Close();
            return false;
        }

        private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is PCBNetCountViewModel old)
                old.PropertyChanged -= _vm_PropertyChanged;

            if (e.NewValue is PCBNetCountViewModel pcb)
            {
                // Removing the handler before adding it keeps a view model that is assigned more
                // than once from being subscribed twice.
                pcb.PropertyChanged -= _vm_PropertyChanged;
                pcb.PropertyChanged += _vm_PropertyChanged;
            }
        }
    }
}
