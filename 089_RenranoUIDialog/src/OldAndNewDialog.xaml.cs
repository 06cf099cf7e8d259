/*
 * Shows the netlist differences between two projects or two boards and, on OK, opens the image
 * diff dialog for the same pair. Two static registries hold one dialog per key: board dialogs by
 * the board's Shadow string, project dialogs by the Shadow of the manager's Project. DoOpen
 * creates a dialog or brings the existing one forward, DoClose closes it and drops it, and
 * SetVisibility hides or shows it. Each dialog owns a Messenger that its window view model sends
 * on, and the listener turns the cancel, activate and OK targets into closing, focusing and the
 * image comparison.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using Renrano.Data;
using Renrano.Data.CompareDifference;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Data.Interface;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Renrano.UserControlLibrary.Resources.CustomWindow;

namespace Renrano.UI.Dialog {
  public partial class OldAndNewDialog : RenranoWindow, INotifyPropertyChanged, IDisposable, IOldAndNewDialog {

    /// <summary>
    /// Taken from the embedded panel in the constructor; the difference lists, the headers and the
    /// Set* captions all go through it.
    /// </summary>
    private DifferencesPanelViewModel _differences_vm;
    private readonly OldAndNewDialogViewModel _window_vm;
    private readonly Messenger _messenger;
    /// <summary>
    /// Set only by the project constructor; together with _target_project it selects the schematic
    /// comparison in _image_compare.
    /// </summary>
    IProjectManager _project_manager;
    IProjectManager _target_project;
    /// <summary>
    /// Set only by the board constructor; together with _target_pcb it selects the board
    /// comparison.
    /// </summary>
    IPCBDataCore _pcb_data;
    IPCBDataCore _target_pcb;

    /// <summary>
    /// Both lists are read from the panel's view model on each access, so they reflect the panel's
    /// state at the time of the call.
    /// </summary>
    public IEnumerable<AbstractNetlistDifference> GetEnableDifferences { get { return _differences_vm.GetEnableDifferences(); } }
    public IEnumerable<AbstractNetlistDifference> GetDisableDifferences { get { return _differences_vm.GetDisableDifferences(); } }

    /// <summary>
    /// Project dialogs are kept in _stc_project_instances, so a board and a project that share a
    /// Shadow string don't overwrite each other.
    /// </summary>
    private static Dictionary<string, OldAndNewDialog> _stc_instances = new Dictionary<string, OldAndNewDialog>();
    public static OldAndNewDialog GetInstance(IDataCoreInfoBase window) {
      // The loop body runs at most once; it only lets break skip the lookup, and a null window
      // returns null.
      while(window != null) {
        string key = window.Shadow;
        if (_stc_instances.ContainsKey(key)) {
          return _stc_instances[key];
        }
        break;
      }
      return null;
    }

    public static void DoOpen(IPCBDataCore window, IPCBDataCore other_pcb, IEnumerable<AbstractNetlistDifference> difs) {
      if (window == null) { return; }
      string key = ((IDataCoreInfoBase)window).Shadow;
      // A registered dialog that is not visible is not reused; the else branch replaces its entry
      // with a new dialog.
      var dialog = _stc_instances.At(key);
      if ((dialog != null) && dialog.IsVisible) {
        dialog.Activate();
      } else {
        _stc_instances[key] = new OldAndNewDialog(window, other_pcb, difs);
        _stc_instances[key].Show();
      }
    }

    public static void DoClose(IDataCoreInfoBase window) {
      if (window == null) { return; }
      string key = window.Shadow;
      var dialog = _stc_instances.At(key);
      if (dialog != null) {
        // Close raises OnClosed, which disposes the dialog before its entry is removed here.
        dialog.Close();
        _stc_instances[key] = null;
        _stc_instances.Remove(key);
      }
    }
    public static void SetVisibility(IDataCoreInfoBase window, bool visible) {
      if (window == null) { return; }
      string key = window.Shadow;
      var dialog = _stc_instances.At(key);
      if (dialog == null) { return; }
      try {
        // A zero Hwnd is treated as a dialog that is gone, so its entry is dropped instead of
        // changing Visibility; an exception while setting it drops the entry as well.
        if (dialog.Hwnd != IntPtr.Zero) {
          dialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        } else {
          _stc_instances[key] = null;
          _stc_instances.Remove(key);
        }
      } catch (Exception) {
        _stc_instances[key] = null;
        _stc_instances.Remove(key);
      }
    }

    #region project

    private static Dictionary<string, OldAndNewDialog> _stc_project_instances = new Dictionary<string, OldAndNewDialog>();
    public static OldAndNewDialog GetInstance(IProjectManager project) {
      while(project != null) {
        // A manager without a Project has no key, so no dialog can be found for it.
        if (project.Project == null) { break; }
        string key = project.Project.Shadow;
        if (_stc_project_instances.ContainsKey(key)) {
          return _stc_project_instances[key];
        }
        break;
      }
      return null;
    }

    public static void DoOpen(IProjectManager project, IProjectManager target_project, IEnumerable<AbstractNetlistDifference> difs) {
      if (project == null) { return; }
      if (project.Project == null) { return; }
      string key = project.Project.Shadow;
      var dialog = _stc_project_instances.At(key);
      if ((dialog != null) && dialog.IsVisible) {
        dialog.Activate();
      } else {
        _stc_project_instances[key] = new OldAndNewDialog(project, target_project, difs);
        _stc_project_instances[key].Show();
      }
    }

    public static void DoClose(IProjectManager project) {
      if (project == null) { return; }
      if (project.Project == null) { return; }
      string key = project.Project.Shadow;
      var dialog = _stc_project_instances.At(key);
      if (dialog != null) {
        dialog.Close();
        _stc_project_instances[key] = null;
        _stc_project_instances.Remove(key);
      }
    }
    public static void SetVisibility(IProjectManager project, bool visible) {
      if (project == null) { return; }
      if (project.Project == null) { return; }
      string key = project.Project.Shadow;
      var dialog = _stc_project_instances.At(key);
      if (dialog == null) { return; }
      try {
        if (dialog.Hwnd != IntPtr.Zero) {
          dialog.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
        } else {
          _stc_project_instances[key] = null;
          _stc_project_instances.Remove(key);
        }
      } catch (Exception) {
        _stc_project_instances[key] = null;
        _stc_project_instances.Remove(key);
      }
    }
    #endregion

    /// <summary>
    /// The messenger is registered before the window view model is built on it, so its messages
    /// reach _messenger_listener from the start.
    /// </summary>
    public OldAndNewDialog(IProjectManager project, IProjectManager target_project, IEnumerable<AbstractNetlistDifference> difs) {
      InitializeComponent();
      _messenger = new Messenger();
      _messenger.Register<MessageBase>(this, true, _messenger_listener);
      _differences_vm = ctlDifferencesPanel.ViewModel;
      // Project comparison: old_pcb is true and new_pcb false, with check boxes on; the board
      // constructor passes the reverse pair of flags.
      _differences_vm.Initalize(difs, old_pcb: true, new_pcb: false, checkbox: true);
      _differences_vm.SetProject(project);
      _differences_vm.SetHeaders(ctlDifferencesPanel.GetViewHeader());
      _window_vm = new OldAndNewDialogViewModel(_differences_vm, _messenger);
      // The window view model becomes the DataContext, which _messenger_listener uses to check
      // each message's Sender.
      this.DataContext = _window_vm;
      _project_manager = project;
      _target_project = target_project;
    }
    public OldAndNewDialog(IPCBDataCore window, IPCBDataCore other_pcb, IEnumerable<AbstractNetlistDifference> difs) {
      InitializeComponent();
      _messenger = new Messenger();
      _messenger.Register<MessageBase>(this, true, _messenger_listener);
      _differences_vm = ctlDifferencesPanel.ViewModel;
      _differences_vm.Initalize(difs, old_pcb: false, new_pcb: true, checkbox: true);
      _differences_vm.SetPCB(window);
      _differences_vm.SetHeaders(ctlDifferencesPanel.GetViewHeader());
      _window_vm = new OldAndNewDialogViewModel(_differences_vm, _messenger);
      this.DataContext = _window_vm;
      _pcb_data = window;
      _target_pcb = other_pcb;
    }

    /// <summary>
    /// Returns false; OK arrives through the messenger as OkMessageTarget and starts the image
    /// comparison without closing the dialog.
    /// </summary>
    public override bool DoOk() {
      return false;
    }

    protected override void OnContentRendered(EventArgs e) {
      base.OnContentRendered(e);
      // The panel's view model is notified only after the base handler has run.
      _differences_vm.OnContentRendered();
    }

    protected override void OnClosed(EventArgs e) {
      base.OnClosed(e);
      // Runs for every close, whether it comes from DoClose or from the window itself, so disposal
      // happens once per closed dialog.
      this.Dispose();
    }
    /// <summary>
    /// These setters pass the destination and target captions (icon key, project, sheet) straight
    /// to the panel's view model.
    /// </summary>
    public void SetDestIconKey(string value) { _differences_vm.DestIconKey = value; }
    public void SetDestProject(string value) { _differences_vm.DestProject = value; }
    public void SetDestSheet(string value) { _differences_vm.DestSheet = value; }
    public void SetTargetIconKey(string value) { _differences_vm.TargetIconKey = value; }
    public void SetTargetProject(string value) { _differences_vm.TargetProject = value; }
    public void SetTargetSheet(string value) { _differences_vm.TargetSheet = value; }
    #region property changed methods
    public event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string propertyName) {
      PropertyChangedEventHandler handler = PropertyChanged;
      if (handler == null) { return; }
      PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
      handler(this, e);
    }

    #endregion
    public void Dispose() {
      // The QuickCheckBox state is released under this dialog's hash code written as a string.
      QuickCheckBox.Dispose(this.GetHashCode().ToString());
      _differences_vm.Dispose();
    }
    private void _messenger_listener(MessageBase msg) {
      // This is a reference check: only messages sent by this dialog's own window view model are
      // handled.
      if (this.DataContext != msg.Sender) {
        return;
      }
      // Targets other than the three cases below are ignored.
      string message = msg.Target.ToStringOrEmpty();
      switch (message) {
        case RenranoWindow.CancelMessageTarget:
          this.Close();
          break;
        case "ActivateCommand":
          this.Focus();
          break;
        case RenranoWindow.OkMessageTarget:
          _image_compare();
          break;
      }
    }

    private void _image_compare() {
      // The project pair takes precedence; a dialog built by the board constructor has both
      // project fields null and falls through to the board branch.
      if ((_project_manager != null) && (_target_project != null)) {
        // The diff dialog is opened first and then fetched, with this project given as file 1 and
        // the target project as file 2.
        RenranoModule.UIDialog.DiffDialog_DoOpen(DiffImageMode.DiffModeSchToSchAll);
        var diff_dialog = RenranoModule.UIDialog.DiffDialog_GetInstance();
        diff_dialog.ImportableFile1(_project_manager);
        diff_dialog.ImportableFile2(_target_project);
        return;
      }
      if (_pcb_data != null) {
        // Without a target board, nothing is opened.
        if (_target_pcb != null) {
          RenranoModule.UIDialog.DiffDialog_DoOpen(DiffImageMode.DiffModePcbToPcbSingle);
          var diff_dialog = RenranoModule.UIDialog.DiffDialog_GetInstance();
          diff_dialog.ImportableFile1(_pcb_data);
          diff_dialog.ImportableFile2(_target_pcb);
        }
      }
    }
  }
}
