/*
 * Dialog-level view model behind the OK, Cancel and Export commands. OK and Cancel send a message
 * to the window's messenger with this instance as sender. Export and both enable checks are
 * delegated to the panel view model.
 */
using System.Windows;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;

namespace Renrano.UI.Dialog {
  public class DifferencesDialogViewModel : ObservableObject {


    private RelayCommand _okCommand;
    public RelayCommand OKCommand {
      get {
        // Each command is built on first read and cached, so every later read returns the same
        // instance.
        return _okCommand ?? (_okCommand = new RelayCommand(
          () => {
            _do_ok();
          }, () => {
            return _on_can_execute_ok();
          }));
      }
    }
    private RelayCommand _cancelCommand;
    public RelayCommand CancelCommand {
      get {
        return _cancelCommand ?? (_cancelCommand = new RelayCommand(
          () => {
            _do_cancel();
          }, () => {
            // Cancel stays enabled whatever state the panel is in.
            return true;
          }));
      }
    }
    private RelayCommand _exportCommand;
    public RelayCommand ExportCommand {
      get {
        return _exportCommand ?? (_exportCommand = new RelayCommand(
          () => {
            _do_export();
          }, () => {
            return _on_can_execute_export();
          }));
      }
    }
    private Messenger _messenger;
    private DifferencesPanelViewModel _panel_vm;
    public DifferencesDialogViewModel(DifferencesPanelViewModel panel_vm, Messenger messenger) {
      _messenger = messenger;
      _panel_vm = panel_vm;
    }
    private void _do_ok() {
      // OK asks the window to close with OK, so the caller applies the enabled differences.
      _messenger.Send(new MessageBase(this, "DoOK"));
    }
    private bool _on_can_execute_ok() {
      return _panel_vm.OnCanExecuteOK();
    }
    private void _do_cancel() {
      // The window acts on this only because the sender, this instance, is its DataContext.
      _messenger.Send(new MessageBase(this, "DoCancel"));
    }
    private void _do_export() {
      _panel_vm.DoExport();
    }
    private bool _on_can_execute_export() {
      return _panel_vm.OnCanExport();
    }

  }
}
