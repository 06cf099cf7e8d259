/*
 * Connects one rule-check result panel and its view model to whichever sheet reader it is given.
 * Touch loads data from the reader into the view model. SetBinding(true) refreshes and shows the
 * panel and starts listening for view-model property changes, and Detach drops the reader and
 * stops listening. Property changes are batched: the changed names are collected, and one save is
 * written back through the reader once changes stop arriving and neither error store is still
 * adding data. Most operations return at once while no reader is set.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface.UI.Window;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UI.RuleCheck;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;

internal sealed class RuleCheckBinder : IDisposable {
    private readonly IRenranoWindow _parent_window;
    /// <summary>
    /// Called as the last step of every SetBinding(true).
    /// </summary>
    private Action _error_mark_refresh_operation;
    private AbstractRuleCheckResultPanel _result_panel;
    private AbstractRuleCheckViewModel _result_panel_vm;
    private IRuleCheckResultModel _result_panel_model_reader = null;
    /// <summary>
    /// Holds the names changed since the last save. Because it is a set, a property changed several
    /// times is saved once.
    /// </summary>
    private readonly System.Collections.Generic.HashSet<string> _save_target_names;
    /// <summary>
    /// 0 means no save is pending. Otherwise it counts the changes made since the pending save was
    /// queued.
    /// </summary>
    private int _save_counter = 0;

    internal RuleCheckBinder(IRenranoWindow parent_window, Action error_mark_refresh_operation, AbstractRuleCheckResultPanel panel, AbstractRuleCheckViewModel vm) {
        this._parent_window = parent_window;
        this._error_mark_refresh_operation = error_mark_refresh_operation;
        this._result_panel = panel;
        this._save_target_names = new System.Collections.Generic.HashSet<string>();
        // The view model becomes the panel's DataContext before the panel adds its listeners.
        _result_panel.DataContext = vm;

        _result_panel.AddListnerAfterCreateViewModel();
        this._result_panel_vm = vm;
    }

    internal void SelectRowsOfSelectedMarks() {
        if (_result_panel_model_reader is null) return;
        _result_panel.SelectRowsOfSelectedMarks(_result_panel_model_reader.TarggetSheet.GetSelectedErrorMarks());
    }

    internal void ExportCSV(string path, bool is_silent) {
        _result_panel.ExportCsvCommon(path, string.Empty, is_silent);
    }

    /// <summary>
    /// The reader is stored even when it is null, which leaves the binder's reader-dependent
    /// methods inactive.
    /// </summary>
    internal void Touch(IRuleCheckResultModel rule_check_model_reader) {
        _result_panel_model_reader = rule_check_model_reader;
        if (_result_panel_model_reader is null) return;
        try {
            // Loading runs with pan and filter disabled and inside the scope of
            // LazySpreadSortAndFilter.
            using (_result_panel.DisablePan.CreateSection_Change(true))
            using (_result_panel.DisableFilter.CreateSection_Change(true))
            using (_result_panel.LazySpreadSortAndFilter()) {
                _result_panel_vm.DerializeData(_result_panel_model_reader);
            }
        }
        catch (Exception exp) {
            Logger.Default.Out(exp.ToString());
            Logger.Default.Out("\n\n\n\n__attach_panel_to_data");
            // A failed load is retried once at ApplicationIdle, this time only inside the
            // sort-and-filter scope.
            _result_panel.Dispatcher.BeginInvoke(() => {
                using (_result_panel.LazySpreadSortAndFilter()) {
                    _result_panel_vm.DerializeData(_result_panel_model_reader);
                }
            }, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }
    }

    internal void Detach() {
        _result_panel_model_reader = null;
        // The handler is removed and the view model detached only when the view model reports
        // itself as attached.
        if (_result_panel_vm.IsAttached.Value) {
            _result_panel_vm.PropertyChanged -= _vm_propertychanged;
            _result_panel_vm.Detach();
        }
    }

    internal void SetBinding(bool is_visible) {
        try {
            if (is_visible) {
                this._result_panel.SetParentWindow(_parent_window);
                using (_result_panel.DisablePan.CreateSection_Change(true))
                using (_result_panel.LazySpreadSortAndFilter()) {
                    _result_panel_vm.Refresh(_result_panel_model_reader);
                    _result_panel.ClearSelectedItems();
                }
                // Removing the handler before adding it prevents a duplicate when SetBinding(true)
                // is called again.
                _result_panel_vm.PropertyChanged -= _vm_propertychanged;
                _result_panel_vm.PropertyChanged += _vm_propertychanged;
                _result_panel.Visibility = Visibility.Visible;
                _result_panel.ReSetLastSort();
                // The owner's error-mark refresh runs last, after the panel is visible and its
                // last sort is restored.
                this._error_mark_refresh_operation();
            } else {
                this._result_panel.Visibility = Visibility.Collapsed;
            }
        }
        catch (Exception exp) {
            Logger.Default.Out("\n\n\n\n_set_binding");
            Logger.Default.Out(exp.ToString());
        }
    }

    internal void SetForceIsVisibleTrue() {
        if (_result_panel_model_reader is null) return;
        // Writes back only the IsVisible property, passing false where the lazy save passes true.
        _result_panel_vm.SerializeData(_result_panel_model_reader, new[] { "IsVisible" }, false);
    }

    internal void ClearViewFilter() {
        if (_result_panel_model_reader is null) return;
        _result_panel.ClearViewFilter();
    }

    internal void Refresh() {
        if (_result_panel_model_reader is null) return;

        try {
            using (this._result_panel.DisablePan.CreateSection_Change(true))
            using (_result_panel.LazySpreadSortAndFilter()) {
                _result_panel_vm.DerializeData(_result_panel_model_reader);
                _result_panel.Refresh();
            }
        }
        catch (Exception exp) {
            Logger.Default.Out(exp.ToString());
            Logger.Default.Out("\n\n\n\n__Refresh");
            _result_panel.Dispatcher.BeginInvoke(() => {
                using (this._result_panel.DisablePan.CreateSection_Change(true))
                using (_result_panel.LazySpreadSortAndFilter()) {
                    _result_panel_vm.DerializeData(_result_panel_model_reader);
                    _result_panel.Refresh();
                }
            }, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }
    }

    private void _vm_propertychanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
        _save(e.PropertyName);
    }

    /// <summary>
    /// Example: three changes arrive in one dispatcher turn. The first queues _lazy_save(1) with
    /// the counter at 1, and the next two raise the counter to 3. When _lazy_save(1) runs, 1 does
    /// not equal 3, so it requeues with 3. If nothing changes meanwhile, that call matches, resets
    /// the counter and saves all collected names.
    /// </summary>
    private void _save(string property_name) {
        var last_add_is_new_entry = _save_target_names.Add(property_name);
        if (_save_counter > 0) {
            _save_counter++;
            return; // すでに保存待ちであるなら抜ける
        } else {    // まだ保存待ち状態でないならタイマを起動する
            _result_panel.Dispatcher.BeginInvoke(_lazy_save, System.Windows.Threading.DispatcherPriority.Normal, ++_save_counter);
            return;
        }
    }
    private void _lazy_save(int save_count) {
        if (_save_counter == 0) return;
        // With no reader, the pending names are discarded and the counter is reset.
        if (_result_panel_model_reader is null) {
            _save_counter = 0;
            _save_target_names.Clear();
            return;
        }

        var old_save_prober = _save_counter;
        var new_save_prober = save_count;
        if (old_save_prober != new_save_prober) {
            _result_panel.Dispatcher.BeginInvoke(_lazy_save, System.Windows.Threading.DispatcherPriority.Normal, _save_counter);
            return;
        }

        var core_data_manager = this._result_panel_model_reader.TarggetSheet.SchErrorData;
        var is_loading = core_data_manager?.IsAddingData() ?? false;
        // While either error store is still adding data, a background task waits about 10 ms and
        // then requeues the save on the dispatcher with the current counter.
        while (is_loading is true || (this._result_panel_model_reader.TarggetSheet.PcbErrorData?.IsAddingData() ?? false)) {
            Task.Run(() => {
                System.Threading.Thread.Sleep(10);
                _result_panel.Dispatcher.BeginInvoke(_lazy_save, System.Windows.Threading.DispatcherPriority.Normal, _save_counter);
            });
            return;
        }
        // Resetting the counter before saving lets the next change queue a fresh save.
        _save_counter = 0;
        _result_panel_vm.SerializeData(_result_panel_model_reader, _save_target_names, true);
        _save_target_names.Clear();
    }

    /// <summary>
    /// Disposes only the view model and leaves the panel as it is.
    /// </summary>
    public void Dispose() {
        this._result_panel_vm.SafeDispose();
    }
}
