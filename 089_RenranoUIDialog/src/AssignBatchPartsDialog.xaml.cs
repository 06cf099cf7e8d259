/*
 * Lets the user choose which components a batch parts assignment targets (all components, a local
 * database folder or a master database folder) and exposes those choices through read-only
 * pass-through properties. The constructor creates the view model, wires the OK and Cancel routed
 * commands and the two folder pickers, and only then sets the view model as the data context. Each
 * picker opens a directory dialog and writes the chosen path and ID back into the view model. OK
 * saves the view model before the base OK handling runs.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.UI.Dialog.ImportDialog;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility.Command;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog
{
    public partial class AssignBatchPartsDialog : RenranoWindow, IDisposable, IAssignBatchPartsDialog
    {
        private AssignBatchPartsViewModel _vm;

        public AssignBatchPartsDialog()
        {
            InitializeComponent();
            _vm = new AssignBatchPartsViewModel();
            AddEventlisner();
            this.DataContext = _vm;
        }
        public bool IsAllCompTarget
        {
            get { return _vm.IsAllCompTarget; }
        }
        public bool IsLocalDBTarget
        {
            get { return _vm.IsLocalDBTarget; }
        }
        public bool IsMasterDBTarget
        {
            get { return _vm.IsMasterDBTarget; }
        }
        public string CompPathLocal
        {
            get { return _vm.CompPathLocal; }
        }
        public string CompPathLocalID
        {
            get { return _vm.CompPathLocalID; }
        }
        public string CompPathMaster
        {
            get { return _vm.CompPathMaster; }
        }
        public string CompPathMasterID
        {
            get { return _vm.CompPathMasterID; }
        }
        public bool IsUseLibraryCaches
        {
            get { return _vm.IsUseLibraryCaches; }
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the window's own DialogResult, so
        /// code holding only the IDialog interface can read and set the outcome.
        /// </summary>
        bool? IDialog.DialogResult
        {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        public ImportNetlistViewModel GetViewmodel()
        {
            return (ImportNetlistViewModel)this.DataContext;
        }

        private void AddEventlisner()
        {
            // The routed commands are stored on the view model, which is the data context, so
            // bindings in the view can reach them; the CommandBindings below handle them on this
            // window.
            _vm.OKCommand = new RoutedCommand("OKCommand", typeof(AssignBatchPartsDialog));
            _vm.CancelCommand = new RoutedCommand("CancelCommand", typeof(AssignBatchPartsDialog));

            //CommandBindingの設定
            this.CommandBindings.Add(new CommandBinding(_vm.OKCommand, (a, b) => this.DoOk(), this.OnCanExecuteOk));
            // Cancel has no can-execute handler, so it is always enabled.
            this.CommandBindings.Add(new CommandBinding(_vm.CancelCommand, (a, b) => this.DoCancel()));

            ctlCompPathLocal.OpenButtonCommand = new ArgumentDelegateCommand(openButtonCommandhandlerLocal);
            ctlCompPathMaster.OpenButtonCommand = new ArgumentDelegateCommand(openButtonCommandhandlerMaster);
        }


        private void openButtonCommandhandlerLocal(object sender)
        {
            using (DirectoryDialog dlg = new DirectoryDialog(true))
            {
                // A cancelled picker returns early, leaving the path, the ID and focus unchanged.
                if (dlg.ShowDialog() != true)
                    return;

                //選択したパーツを取得
                Directory dir = dlg.ViewModel.DirectoryType.SelectedDirectory;
                // The path is taken even when no directory object is selected, but the ID is
                // overwritten only when one is, so it can keep an earlier value.
                _vm.CompPathLocal = dlg.ViewModel.GetDirectoryPath();
                if (dir != null)
                {
                    _vm.CompPathLocalID = dir.ID;
                }
            }
            Focus();
        
        }
        private void openButtonCommandhandlerMaster(object sender)
        {
            // Same flow as the local handler, except that the picker opens on the master parts
            // store and fills the master path and ID.
            using (DirectoryDialog dlg = new DirectoryDialog(true, Renrano.Data.IO.Parts.QdbMasterIO))
            {
                if (dlg.ShowDialog() != true)
                    return;

                //選択したパーツを取得
                Directory dir = dlg.ViewModel.DirectoryType.SelectedDirectory;
                _vm.CompPathMaster = dlg.ViewModel.GetDirectoryPath();
                if (dir != null)
                {
                    _vm.CompPathMasterID = dir.ID;
                }
            }
            Focus();

        }

        public override bool DoOk()
        {
            // The view model saves its UI state first, so those values are in place before the
            // base OK handling runs.
            _vm.SaveUI();
            return base.DoOk();
        }

        /// <summary>
        /// Checks the targets in priority order. All components always enables OK; otherwise the
        /// local target needs a non-empty local path; otherwise the master target needs a non-empty
        /// master path. With no target flag set, OK stays enabled. For example, a local target with
        /// an empty local path disables OK even when a master path is filled.
        /// </summary>
        private void OnCanExecuteOk(object sender, CanExecuteRoutedEventArgs args)
        {
            args.CanExecute = true;
            if (_vm.IsAllCompTarget)
            {
                args.CanExecute = true;
                return;
            }

            if (_vm.IsLocalDBTarget)
            {
                args.CanExecute = !String.IsNullOrEmpty(_vm.CompPathLocal);
                return;
            }

            if (_vm.IsMasterDBTarget)
            {
                args.CanExecute = !String.IsNullOrEmpty(_vm.CompPathMaster);
            }
        }

        void IDisposable.Dispose()
        {
        }
    }
}
