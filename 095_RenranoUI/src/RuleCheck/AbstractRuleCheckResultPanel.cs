/*
 * Base behaviour for a rule-check result list panel. Subclasses supply the list control, buttons,
 * view model and model accessor through abstract members. When a row is selected or
 * double-clicked, the configured action either highlights or pans, and the ModelAccesser carries
 * it out. The DisablePan guard stops the selection events that this class's own list changes raise
 * from starting these actions again. Delete and approval-status commands change the view model and
 * then call Refresh. Refresh rebuilds the view inside a sort-and-filter section and then posts one
 * coalesced model refresh to the dispatcher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Data.Serialize.Config;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UI.Window;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.CSharp;
using Renrano.Utility.Dialog;
using Renrano.Utility.IO;
using Renrano.Utility.Wpf;
using Renrano.Utility.Const;

namespace Renrano.UI.RuleCheck
{
    /// <summary>
    /// Nothing in this class calls _add_listener, so a subclass has to attach the handlers itself.
    /// AddListnerAfterCreateViewModel adds the view-model stage, and Dispose removes both stages.
    /// </summary>
    public abstract class AbstractRuleCheckResultPanel : DockPanel, IDisposable
    {
        /// <summary>
        /// Coalescing counter for _re_condition. Zero means no deferred refresh is pending. A
        /// positive value is raised by each later request, so the queued callback can tell that
        /// newer requests have arrived.
        /// </summary>
        private long _time;

        /// <summary>
        /// Set by SetParentWindow. While it is null, the selection and double-click handlers return
        /// without acting. _pan reads DisablePanningFocus state from it.
        /// </summary>
        protected IRenranoWindow _parent_window;

        /// <summary>
        /// Reentrancy guard, set with CreateSection_Change(true) around code that changes the
        /// selection or the list contents. While it is set, the selection and double-click handlers
        /// and SelectRowsOfSelectedMarks return early.
        /// </summary>
        public StateCondition<bool> DisablePan { get; private set; }

        /// <summary>
        /// Starts false; nothing in this class reads it.
        /// </summary>
        public StateCondition<bool> DisableFilter { get; private set; }

        protected abstract RuleCheckModelAccesser ModelAccesser { get; }

        /// <summary>
        /// The same instance is passed to every settings dialog this panel opens. It only keeps
        /// whatever tab index is last set on it.
        /// </summary>
        private TabIndexHolder _rc_result_panel_setting_observer = new TabIndexHolder();

        public abstract Func<AbstractRcErrorDataView, bool> AnyFilter { get; }

        protected abstract AbstractRuleCheckViewModel ViewModel { get; }

        protected abstract ButtonBase ExportFile { get; }

        protected abstract ButtonBase ShowSOLDAFEN { get; }

        protected abstract ButtonBase ShowDRC { get; }

        protected abstract ButtonBase ShowMRC { get; }

        protected abstract ButtonBase ShowFRC { get; }

        protected abstract ButtonBase ListRefresh { get; }

        protected abstract ButtonBase SettingVisible { get; }

        /// <summary>
        /// The three command fields are created on first access to their ICommand property and
        /// reused afterwards, so each binding sees one instance.
        /// </summary>
        private RelayCommand _delete_cmd;

        private RelayCommand _enter_cmd;

        private RelayCommand _refresh_cmd;

        /// <summary>
        /// Goes through _delete_row to _command_binding_do_del. Its CanExecute is always true,
        /// unlike the routed can-delete handler, which needs a selection. Exceptions are shown as a
        /// message instead of escaping to the binding.
        /// </summary>
        public ICommand DeleteCommand
        {
            get
            {
                return _delete_cmd ?? (_delete_cmd = new RelayCommand(
                    () =>
                    {
                        try { _delete_row(this, new RoutedEventArgs()); }
                        catch (Exception e) { ExceptionTool.Trap_ShowMessage(e); }
                    },
                    () => { return true; }
                ));
            }
        }

        /// <summary>
        /// Runs the configured double-click action on the first selected row. Nothing happens when
        /// no row is selected.
        /// </summary>
        public ICommand EnterCommand
        {
            get
            {
                return _enter_cmd ?? (_enter_cmd = new RelayCommand(
                    () => {
                        try { _enter_row(this, new RoutedEventArgs()); }
                        catch (Exception e) { ExceptionTool.Trap_ShowMessage(e); }
                    },
                    () => { return true; }
                ));
            }
        }

        /// <summary>
        /// Calls the virtual ListUpdate, so a subclass that overrides it also changes what this
        /// command does.
        /// </summary>
        public ICommand ListUpdateCommand
        {
            get
            {
                return _refresh_cmd ?? (_refresh_cmd = new RelayCommand(
                    () =>
                    {
                        try { ListUpdate(); }
                        catch (Exception e) { ExceptionTool.Trap_ShowMessage(e); }
                    },
                    () => { return true; }
                ));
            }
        }

        /// <summary>
        /// Both guards start cleared; no listeners are attached here.
        /// </summary>
        public AbstractRuleCheckResultPanel()
        {
            DisablePan = new StateCondition<bool>(false);
            DisableFilter = new StateCondition<bool>(false);
        }

        public void ClearSelectedItems()
        {
            _clear_slected_list();
        }

        /// <summary>
        /// Second stage of wiring, for listeners that need the view model to exist. The base
        /// version does nothing.
        /// </summary>
        public void AddListnerAfterCreateViewModel()
        {
            _add_listener_after_create_viewmodel();
        }

        /// <summary>
        /// Detaches the list and button handlers first and the view-model listeners second.
        /// _remove_listener dereferences ExportFile, SettingVisible and ListRefresh without a
        /// check, so they must be non-null at disposal.
        /// </summary>
        public void Dispose()
        {
            _remove_listener();
            _remove_listener_after_create_viewmodel();
        }

        /// <summary>
        /// An override should call this base method so that the model accessor gets the same
        /// window.
        /// </summary>
        public virtual void SetParentWindow(IRenranoWindow window)
        {
            _parent_window = window;
            ModelAccesser.SetParentWindow(window);
        }

        public virtual void ReSetLastSort()
        {
        }

        /// <summary>
        /// Wraps _execute_sort_and_filter in a CallbackSection. Refresh holds it in a using block
        /// around ViewModel.Refresh, which ties the callback to the end of that block.
        /// </summary>
        public IDisposable LazySpreadSortAndFilter()
        {
            return new CallbackSection(() => _execute_sort_and_filter());
        }

        protected abstract void _clear_slected_list();

        protected abstract void _select_list_item(AbstractRcErrorDataView view);

        protected abstract bool _export_csv_file(string path);

        protected abstract void _execute_sort_and_filter();

        protected abstract AbstractRcErrorDataView _get_selected_list_item();

        protected abstract IEnumerable<AbstractRcErrorDataView> _get_selected_list_items();

        protected abstract IEnumerable<AbstractRcErrorDataView> _get_all_visible_list_items();

        protected abstract bool _any_list_items();

        protected abstract void _add_list_listner();

        protected abstract void _remove_list_listner();

        /// <summary>
        /// Copies marks selected elsewhere into the list. Rows with no view item are skipped.
        /// DisablePan is held so the selection events this raises don't highlight or pan back.
        /// Returning early while DisablePan is set keeps the list and the marks from echoing each
        /// other.
        /// </summary>
        public void SelectRowsOfSelectedMarks(IEnumerable<IRuleCheckPanelErrorRow> error_rows)
        {
            if (DisablePan.State) return;

            // An empty input leaves the current selection untouched. The sequence is enumerated
            // here and again in the loop, so it must support two passes.
            if (error_rows.ToArray().Length == 0) return;

            using (DisablePan.CreateSection_Change(true))
            {
                // The list is cleared first, so afterwards only the given rows are selected.
                _clear_slected_list();
                foreach (var row_data in error_rows)
                {
                    var view_data = ViewModel.GetViewItem(row_data);
                    if (view_data != null)
                        _select_list_item(view_data);
                }
            }
        }

        public virtual void ListUpdate()
        {
            Refresh();
        }

        /// <summary>
        /// The order matters. The view model refresh runs inside the sort-and-filter section,
        /// _refresh then does subclass work, and both run with DisablePan set so list rebuilds
        /// don't trigger pans. The model-side refresh is queued only after the guard is released.
        /// </summary>
        public void Refresh()
        {
            using (DisablePan.CreateSection_Change(true))
            {
                using (LazySpreadSortAndFilter())
                {
                    // A null ViewModel skips the rebuild, but _refresh and the queued model
                    // refresh still run.
                    ViewModel?.Refresh();
                }
                _refresh();
            }

            _re_condition();
        }

        /// <summary>
        /// The base version ignores the event args and asks the subclass for its current selection.
        /// </summary>
        protected virtual AbstractRcErrorDataView _get_selected_list_item_by_list(SelectionChangedEventArgs e)
        {
            return _get_selected_list_item();
        }

        /// <summary>
        /// An empty path opens a save dialog prefilled with default_file_path, and cancelling it
        /// returns without exporting. After a successful write the file is opened with its
        /// associated program, unless is_silent is set.
        /// </summary>
        public void ExportCsvCommon(string path, string default_file_path, bool is_silent)
        {
            // The builder is only consulted when a dialog is shown: it seeds the dialog and then
            // takes the Encoding and FS that were chosen.
            var builder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();

            if (string.IsNullOrEmpty(path))
            {
                path = _select_export_file_path(builder, default_file_path);
                if (string.IsNullOrEmpty(path))
                {
                    return;
                }
            }

            if (_export_csv_file(path))
            {
                if (!is_silent)
                    Process.Start(path);
            }
        }

        public void Clear()
        {
            ModelAccesser.Clear();
        }

        public virtual void ClearViewFilter()
        {
        }

        /// <summary>
        /// Pans to the single selected row. A row flagged CannotPan clears the error marks instead.
        /// Focus panning on the parent window is turned off for the move, and _pan_operation also
        /// holds DisablePan.
        /// </summary>
        protected void _pan()
        {
            var view = _get_selected_list_item();

            if (view == null)
                return;

            if (view.CannotPan)
            {
                _clear_error_mark();
                return;
            }

            // The accessor turns the row's own area into the rectangle to pan to.
            var pan_area = _get_pan_area(view.GetArea());

            using (_parent_window.DisableFocusPanningState.CreateSection_Change(true))
            {
                _pan_operation(pan_area, view);
            }
        }

        /// <summary>
        /// Highlights every selected row in one call. A null or empty selection clears the marks
        /// instead.
        /// </summary>
        protected void _select()
        {
            var views = _get_selected_list_items();

            if (views == null || !views.Any())
            {
                _clear_error_mark();
                return;
            }

            _select_operation(views);
        }

        /// <summary>
        /// The SOLDAFEN, DRC, MRC and FRC buttons are optional and null-checked. Export, setting and
        /// refresh buttons must exist or this throws.
        /// </summary>
        protected virtual void _add_listener()
        {
            // The subclass list hooks come first; _remove_listener detaches in the same order.
            _add_list_listner();

            if (ShowSOLDAFEN != null) ShowSOLDAFEN.Click += _event_click_show_soldafen;
            if (ShowDRC != null) ShowDRC.Click += _event_click_show_drc;
            if (ShowMRC != null) ShowMRC.Click += _event_click_show_mrc;
            if (ShowFRC != null) ShowFRC.Click += _event_click_show_frc;
            ExportFile.Click += _event_click_export_file;
            SettingVisible.Click += _event_click_setting_visible;
            ListRefresh.Click += _event_click_refresh;
        }

        protected virtual void _add_listener_after_create_viewmodel()
        {
        }

        protected virtual void _remove_listener_after_create_viewmodel()
        {
        }

        protected void _remove_listener()
        {
            _remove_list_listner();

            if (ShowSOLDAFEN != null) ShowSOLDAFEN.Click -= _event_click_show_soldafen;
            if (ShowDRC != null) ShowDRC.Click -= _event_click_show_drc;
            if (ShowMRC != null) ShowMRC.Click -= _event_click_show_mrc;
            if (ShowFRC != null) ShowFRC.Click -= _event_click_show_frc;
            ExportFile.Click -= _event_click_export_file;
            SettingVisible.Click -= _event_click_setting_visible;
            ListRefresh.Click -= _event_click_refresh;
        }

        /// <summary>
        /// Delete is enabled only when at least one row is selected. The same check gates each
        /// status-change command below.
        /// </summary>
        protected void _command_binding_can_del(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _any_selected_items();
        }

        /// <summary>
        /// The codes are copied into an array before Remove, so the selection is fully read before
        /// the view model changes. The marks are then cleared and Refresh rebuilds the list. e is
        /// never read, which lets DeleteCommand pass null.
        /// </summary>
        protected void _command_binding_do_del(object sender, ExecutedRoutedEventArgs e)
        {
            using (DisablePan.CreateSection_Change(true))
            {
                var items = _get_selected_list_items()
                        .Select(item => item.Code)
                        .ToArray();

                ViewModel.Remove(items);

                _clear_error_mark();

                Refresh();
            }
        }

        /// <summary>
        /// On Enter this runs the double-click action, not the single-click one, and only when a
        /// row is selected. _select and _pan don't check DisablePan, so the action still runs while
        /// the guard is set.
        /// </summary>
        protected void _command_binding_do_enter(object sender, ExecutedRoutedEventArgs e)
        {
            using (DisablePan.CreateSection_Change(true))
            {
                var view = _get_selected_list_items().FirstOrDefault();

                if (view == null) return;

                switch (_get_double_click_action())
                {
                case RcResultPanelActionType.BitType.HighLight: _select(); break;
                case RcResultPanelActionType.BitType.Pan: _pan(); break;
                default: break;
                }
            }
        }

        /// <summary>
        /// Maps the configured string by comparing it with the ToString of
        /// RcResultPanelActionType.HighLight and Pan. Any other value, including null, gives None,
        /// so the click does nothing.
        /// </summary>
        private RcResultPanelActionType.BitType _get_single_click_action()
        {
            if (AbstractConfig.RcResultPanelActionType.SingleClickActionType
                == RcResultPanelActionType.HighLight.ToString())
                return RcResultPanelActionType.BitType.HighLight;
            else if (AbstractConfig.RcResultPanelActionType.SingleClickActionType
                == RcResultPanelActionType.Pan.ToString())
                return RcResultPanelActionType.BitType.Pan;
            else
                return RcResultPanelActionType.BitType.None;
        }

        /// <summary>
        /// Same mapping for the double-click setting. The config is read on every call, so a change
        /// takes effect at the next double-click.
        /// </summary>
        private RcResultPanelActionType.BitType _get_double_click_action()
        {
            if (AbstractConfig.RcResultPanelActionType.DoubleClickActionType
                == RcResultPanelActionType.HighLight.ToString())
                return RcResultPanelActionType.BitType.HighLight;
            else if (AbstractConfig.RcResultPanelActionType.DoubleClickActionType
                == RcResultPanelActionType.Pan.ToString())
                return RcResultPanelActionType.BitType.Pan;
            else
                return RcResultPanelActionType.BitType.None;
        }

        /// <summary>
        /// Delete-all is enabled whenever the list has items, even when none is selected.
        /// </summary>
        protected void _command_binding_can_del_all(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _any_list_items();
        }

        /// <summary>
        /// Removes only the rows that are currently visible, so rows hidden by a filter survive.
        /// Otherwise it follows the same sequence as the single delete.
        /// </summary>
        protected void _command_binding_do_del_all(object sender, ExecutedRoutedEventArgs e)
        {
            using (DisablePan.CreateSection_Change(true))
            {
                var items = _get_all_visible_list_items()
                        .Select(item => item.Code)
                        .ToArray();

                ViewModel.Remove(items);

                _clear_error_mark();

                Refresh();
            }
        }

        protected void _command_binding_can_change_to_unsupported(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _any_selected_items();
        }

        /// <summary>
        /// Each selected row's status is changed inside the view model's
        /// CreateSectionLazyCountErrorAndWarning section; the other status commands below use the
        /// same pattern.
        /// </summary>
        protected void _command_binding_do_change_to_unsupported(object sender, ExecutedRoutedEventArgs e)
        {
            using (ViewModel.CreateSectionLazyCountErrorAndWarning())
            {
                foreach (var item in _get_selected_list_items())
                {
                    item.NotApproved(ApprovedStatusType.Unsupported);
                }
            }
        }

        protected void _command_binding_can_change_to_false_positive(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _any_selected_items();
        }

        protected void _command_binding_do_change_to_false_positive(object sender, ExecutedRoutedEventArgs e)
        {
            using (ViewModel.CreateSectionLazyCountErrorAndWarning())
            {
                foreach (var item in _get_selected_list_items())
                {
                    item.NotApproved(ApprovedStatusType.FalsePositive);
                }
            }
        }

        protected void _command_binding_can_change_to_revision_reuqest(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _any_selected_items();
        }

        protected void _command_binding_do_change_to_revision_request(object sender, ExecutedRoutedEventArgs e)
        {
            using (ViewModel.CreateSectionLazyCountErrorAndWarning())
            {
                foreach (var item in _get_selected_list_items())
                {
                    item.NotApproved(ApprovedStatusType.RevisionRequest);
                }
            }
        }

        protected void _command_binding_can_change_to_fixed(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _any_selected_items();
        }

        protected void _command_binding_do_change_to_fixed(object sender, ExecutedRoutedEventArgs e)
        {
            using (ViewModel.CreateSectionLazyCountErrorAndWarning())
            {
                foreach (var item in _get_selected_list_items())
                {
                    item.NotApproved(ApprovedStatusType.Fixed);
                }
            }
        }

        protected void _command_binding_can_change_to_approved(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _any_selected_items();
        }

        /// <summary>
        /// The approval text is built once, before the loop, from a looked-up format string, the
        /// current user ID and the current time in a looked-up pattern. Every row approved in one
        /// action therefore gets the same stamp.
        /// </summary>
        protected void _command_binding_do_change_to_approved(object sender, ExecutedRoutedEventArgs e)
        {
            var user_id = ApplicationPath.CurrentUserID;
            var value = string.Format(StringResources.LookupString(5953), user_id, System.Renrano_.Message(System.LM.String.Str_StringFormat_yyyyMMdd_hhmm, DateTime.Now));

            using (ViewModel.CreateSectionLazyCountErrorAndWarning())
            {
                foreach (var item in _get_selected_list_items())
                {
                    item.Approved(value);
                }
            }
        }

        /// <summary>
        /// Ignored while DisablePan is set or before a parent window is attached.
        /// </summary>
        protected virtual void _mouse_double_click()
        {
            if (DisablePan.State) return;

            if (_parent_window == null) return;

            var action_type = _get_double_click_action();

            switch (action_type)
            {
            case RcResultPanelActionType.BitType.HighLight: _select(); break;
            case RcResultPanelActionType.BitType.Pan: _pan(); break;
            default: break;
            }
        }

        /// <summary>
        /// Selection path for the grid event, chosen by the EventArgs argument type. Its rules
        /// match the list overload below.
        /// </summary>
        protected virtual void _selection_changed(EventArgs e)
        {
            if (DisablePan.State) return;

            if (_parent_window == null) return;

            var action_type = _get_single_click_action();

            switch (action_type)
            {
            case RcResultPanelActionType.BitType.HighLight: _select(); break;
            case RcResultPanelActionType.BitType.Pan: _pan(); break;
            default: break;
            }
        }

        /// <summary>
        /// Like the EventArgs overload, this one returns early while DisablePan is set, so
        /// list-driven selection changes do nothing inside a suppressed section.
        /// </summary>
        protected virtual void _selection_changed(SelectionChangedEventArgs e)
        {
            if (DisablePan.State) return;

            if (_parent_window == null) return;

            var action_type = _get_single_click_action();

            switch (action_type)
            {
            case RcResultPanelActionType.BitType.HighLight: _select(); break;
            case RcResultPanelActionType.BitType.Pan: _pan(); break;
            default: break;
            }
        }

        /// <summary>
        /// The event entry points catch exceptions and show them as a message, so a failing handler
        /// doesn't propagate out of the WPF event.
        /// </summary>
        protected void _event_mouse_double_click(object sender, MouseButtonEventArgs e)
        {
            try { _mouse_double_click(); }
            catch (Exception ex) { ExceptionTool.Trap_ShowMessage(ex); }
        }

        protected void _event_selection_changed_by_grid(object sender, EventArgs e)
        {
            try { _selection_changed(e); }
            catch (Exception ex) { ExceptionTool.Trap_ShowMessage(ex); }
        }

        protected void _event_selection_changed_by_list(object sender, SelectionChangedEventArgs e)
        {
            try { _selection_changed(e); }
            catch (Exception ex) { ExceptionTool.Trap_ShowMessage(ex); }
        }

        /// <summary>
        /// The SOLDAFEN, DRC, MRC and FRC handlers only call Refresh here.
        /// </summary>
        private void _event_click_show_soldafen(object sender, RoutedEventArgs e)
        {
            try { Refresh(); }
            catch (Exception ex) { ExceptionTool.Trap_ShowMessage(ex); }
        }

        private void _event_click_show_drc(object sender, RoutedEventArgs e)
        {
            try { Refresh(); }
            catch (Exception ex) { ExceptionTool.Trap_ShowMessage(ex); }
        }

        private void _event_click_show_mrc(object sender, RoutedEventArgs e)
        {
            try { Refresh(); }
            catch (Exception ex) { ExceptionTool.Trap_ShowMessage(ex); }
        }

        private void _event_click_show_frc(object sender, RoutedEventArgs e)
        {
            try { Refresh(); }
            catch (Exception ex) { ExceptionTool.Trap_ShowMessage(ex); }
        }

        private void _event_click_export_file(object sender, RoutedEventArgs e)
        {
            try
            {
                _export_file();
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        private void _event_click_refresh(object sender, RoutedEventArgs e)
        {
            try { Refresh(); }
            catch (Exception ex) { ExceptionTool.Trap_ShowMessage(ex); }
        }

        /// <summary>
        /// Only an accepted dialog, where ShowDialog returns true, forces a notification on the
        /// visibility settings and refreshes the list. False or null leaves the list as it is.
        /// </summary>
        private void _event_click_setting_visible(object sender, RoutedEventArgs e)
        {
            try
            {
                using (RcResultPanelSettingDialog dialog = new RcResultPanelSettingDialog(_get_rc_visible_settables(), _rc_result_panel_setting_observer))
                {
                    if (dialog.ShowDialog() ?? false)
                    {
                        ViewModel.RcVisibleSettings.ForceNotify();

                        Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }
        }

        protected virtual void _export_file()
        {
        }

        /// <summary>
        /// Disables the whole panel in the community role and enables it in any other role.
        /// </summary>
        protected virtual void _application_role_limit_state_changed()
        {
            if (ApplicationRole.IsCommunity())
            {
                IsEnabled = false;
            }
            else
            {
                IsEnabled = true;
            }
        }

        /// <summary>
        /// Raises PropertyChanged with a looked-up property name, then queues the coalesced model
        /// refresh.
        /// </summary>
        protected void _changed_filter()
        {
            ViewModel.OnPropertyChanged(StringResources.LookupString(5975));

            _re_condition();
        }

        protected virtual void _refresh()
        {
        }

        /// <summary>
        /// By default the settings dialog edits the view model's current visibility settings.
        /// </summary>
        protected virtual IEnumerable<IRcVisibleErrorData> _get_rc_visible_settables()
        {
            return ViewModel.RcVisibleSettings.Value;
        }

        /// <summary>
        /// Returns empty unless the dialog ends with OK, and ExportCsvCommon treats empty as a
        /// cancel. On OK the builder takes the dialog's Encoding and FS before the chosen name is
        /// returned.
        /// </summary>
        private string _select_export_file_path(CSVBuilder builder, string default_file_name)
        {
            using (var file_dialog = FileDialog.CreateSaveCsvFileDialog(builder.FS, builder.Encoding))
            {
                file_dialog.FileName = default_file_name;

                if (file_dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    builder.Encoding = file_dialog.Encoding;
                    builder.FS = file_dialog.FS;
                    return file_dialog.FileName;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Collapses bursts of requests into one RefreshOperation. Worked example: _time 0, first
        /// call posts with 1; a second call before dispatch raises _time to 2; callback(1) sees 2
        /// and reposts with 2; callback(2) matches, resets to 0 and refreshes once.
        /// </summary>
        private void _re_condition()
        {
            if (0 < _time)
            {
                ++_time;
                return;
            }

            // The first request is posted at Background priority, so it waits behind pending input
            // and layout work.
            Dispatcher.BeginInvoke(new Action<long>(_re_condition), System.Windows.Threading.DispatcherPriority.Background, ++_time);
        }

        /// <summary>
        /// Runs on the dispatcher. If more requests arrived after it was posted, it reposts at
        /// Normal priority with the current count and returns. Only a callback whose value matches
        /// _time continues.
        /// </summary>
        private void _re_condition(long time)
        {
            while (_time != time)
            {
                Dispatcher.BeginInvoke(new Action<long>(_re_condition), System.Windows.Threading.DispatcherPriority.Normal, _time);
                return;
            }

            // The counter is reset before the refresh, so a request raised during RefreshOperation
            // starts a new cycle.
            _time = 0;

            _refresh_operation();
        }

        private void _refresh_operation()
        {
            ModelAccesser.RefreshOperation();
        }

        /// <summary>
        /// DisablePan is held during the accessor call, so selection changes it causes don't start
        /// another pan or highlight.
        /// </summary>
        private void _pan_operation(RectangleL pan_area, AbstractRcErrorDataView error_data_view)
        {
            using (DisablePan.CreateSection_Change(true))
            {
                ModelAccesser.PanOperation(pan_area, error_data_view);
            }
        }

        /// <summary>
        /// Holds the same guard as panning, for the same reason.
        /// </summary>
        private void _select_operation(IEnumerable<AbstractRcErrorDataView> error_data_views)
        {
            using (DisablePan.CreateSection_Change(true))
            {
                ModelAccesser.SelectOperation(error_data_views);
            }
        }

        private void _clear_error_mark()
        {
            ModelAccesser.ClearErrorMark();
        }

        private RectangleL _get_pan_area(RectangleL error_mark_area)
        {
            return ModelAccesser.GetPanArea(error_mark_area);
        }

        /// <summary>
        /// Passes null event args, which _command_binding_do_del never reads.
        /// </summary>
        private void _delete_row(object sender, RoutedEventArgs e)
        {
            _command_binding_do_del(sender, null);
        }

        /// <summary>
        /// Passes null, which _command_binding_do_enter does not read.
        /// </summary>
        private void _enter_row(object sender, RoutedEventArgs e)
        {
            _command_binding_do_enter(sender, null);
        }

        /// <summary>
        /// Asks the subclass for the selection on each call. Every can-execute handler for
        /// selection-based commands relies on it.
        /// </summary>
        private bool _any_selected_items()
        {
            return _get_selected_list_items().Any();
        }

        /// <summary>
        /// Minimal ISetableTabIndex that only stores the last value set. One instance lives as long
        /// as the panel, so the value survives between dialogs.
        /// </summary>
        private class TabIndexHolder : ISetableTabIndex
        {
            private int _tab_index;

            public int TabIndex
            {
                get { return _tab_index; }
            }

            public void SetTabIndex(int value)
            {
                _tab_index = value;
            }
        }
    }
}
