/*
 * A WPF window for picking a directory, driven by a view model that is loaded when the window is
 * built. OK, Cancel, Undo and Redo run through command bindings. OK is enabled only while a
 * directory is selected, unless unselected support was requested, and it sets DialogResult to true
 * and calls SaveUI. Undo and Redo swap the current view model for its Prev or Next and reassign
 * DataContext. The DataContextChanged handler then moves the PropertyChanged subscription to the
 * new model.
 */
using Renrano.Utility.Extension;
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Data.Interface;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Interaction logic for DirectoryDialog.xaml
    /// </summary>
    public partial class DirectoryDialog : RenranoWindow, IDirectoryDialog
    {
        /// <summary>
        /// When true, OK stays enabled even if no directory is selected.
        /// </summary>
        private bool _is_unselected_support;
        private DirectoryDialogViewModel _vm;
        public DirectoryDialog(bool is_unselected_support=false, IPartsIO io=null)
        {
            // io may be null, since it defaults to null and is passed straight to LoadView.
            _vm = DirectoryDialogViewModel.LoadView(io);
            _vm.PropertyChanged += new PropertyChangedEventHandler(_vm_PropertyChanged);
            this.InitializeComponent();
            // The subscription above is doubled up here: on the first assignment the handler
            // removes and re-adds it, so the first model keeps exactly one subscription.
            this.DataContextChanged += new DependencyPropertyChangedEventHandler(this.window_DataContextChanged);
            this.DataContext = _vm;
            _is_unselected_support = is_unselected_support;
        }
        void IDisposable.Dispose()
        {
            // Clearing DataContext first fires the handler, which detaches the current model's
            // PropertyChanged; only then is the handler itself removed.
            this.DataContext = null;
            this.DataContextChanged -= new DependencyPropertyChangedEventHandler(window_DataContextChanged);
            (this as Visual).DeepDispose();
        }
        internal DirectoryDialogViewModel ViewModel
        {
            get { return _vm; }
        }

        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        private void _vm_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }

        private void window_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is DirectoryDialogViewModel old_vm)
            {
                old_vm.PropertyChanged -= new PropertyChangedEventHandler(_vm_PropertyChanged);
            }
            if (e.NewValue is DirectoryDialogViewModel new_vm)
            {
                // Removing before adding means a model that is already subscribed, as the
                // constructor's first model is, ends up with one handler, not two.
                new_vm.PropertyChanged -= new PropertyChangedEventHandler(_vm_PropertyChanged);
                new_vm.PropertyChanged += new PropertyChangedEventHandler(_vm_PropertyChanged);
            }
        }

        private void CommandBinding_CanOK(object sender, CanExecuteRoutedEventArgs e)
        {
            // Returning leaves CanExecute at its default of false, so OK stays disabled.
            if(_vm == null)
            {
                return;
            }
            if (_is_unselected_support)
            {
                e.CanExecute = true;
                return;
            }
            if (_vm.DirectoryType.SelectedDirectory != null)
            {
                e.CanExecute = true;
            }
        }

        private void CommandBinding_DoOK(object sender, ExecutedRoutedEventArgs e)
        {

            // DialogResult is set before SaveUI, so a window opened with ShowDialog is already
            // closing when the save runs.
            DialogResult = true;
            _vm.SaveUI();
        }
        private void CommandBinding_CanCancel(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = true;
        }

        private void CommandBinding_DoCancel(object sender, ExecutedRoutedEventArgs e)
        {
            DialogResult = false;
        }

        public override bool DoOk()
        {
            // Goes through the same OK binding as the UI, then returns false whatever the outcome.
            Commands.OK.Execute(null, this);
            return false;
        }

        public override bool DoCancel()
        {
            Commands.Cancel.Execute(null, this);
            return false;
        }

        private void CommandBinding_CanRedo(object sender, CanExecuteRoutedEventArgs e)
        {
            // Redo is enabled only while a Next model exists; Undo does the same with Prev.
            e.CanExecute = _vm.Next != null;
        }

        private void CommandBinding_CanUndo(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _vm.Prev != null;
        }

        private void CommandBinding_DoUndo(object sender, ExecutedRoutedEventArgs e)
        {
            // For example, after one undo _vm becomes Prev, and the DataContext assignment moves
            // the PropertyChanged subscription from the old model to Prev.
            if (_vm.Prev is DirectoryDialogViewModel vm)
            {
                _vm = vm;
                DataContext = _vm;
            }
        }

        private void CommandBinding_DoRedo(object sender, ExecutedRoutedEventArgs e)
        {
            if (_vm.Next is DirectoryDialogViewModel vm)
            {
                _vm = vm;
                DataContext = _vm;
            }
        }
    }
}
