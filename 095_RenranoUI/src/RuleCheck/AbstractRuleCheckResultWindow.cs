/*
 * Hosts a schematic rule-check result panel and a board one, each driven by its own
 * RuleCheckBinder, and switches between them as the active document changes. On a document change
 * both binders are hidden and detached. The binder that matches the new document is then given a
 * model reader and is bound and shown once the dispatcher is idle. With no schematic or board
 * document, the window is disabled. _is_sch_sheet_on records which side is active and routes
 * Refresh and the deferred binding. ExportCSV binds a panel to a given sheet and writes its
 * results without a prompt.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Interface.RuleCheck;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Wpf;
using Application = System.Windows.Application;

namespace Renrano.UI.RuleCheck {
    public abstract class AbstractRuleCheckResultWindow : Grid, IRuleCheckResultWindow {
        protected abstract AbstractRuleCheckResultPanel CtrlSchResultPanel { get; }
        protected abstract AbstractRuleCheckResultPanel CtrlPcbResultPanel { get; }
        private IRenranoWindow _parent_window;
        /// <summary>
        /// Starts false. Refresh returns at once while its State is true, and
        /// CreateSectionDisableRefresh changes this same state.
        /// </summary>
        private StateCondition<bool> _dont_refresh_by_me = new StateCondition<bool>(false, null);
        /// <summary>
        /// true means the schematic panel is active, false means the board panel is active, and
        /// null means neither is.
        /// </summary>
        private bool? _is_sch_sheet_on = null;
        private string _target_project_path = string.Empty;
        private RuleCheckBinder _sch_result_panel_controller;
        private RuleCheckBinder _pcb_result_panel_controller;

        /// <summary>
        /// The handler subscribed here uses both binders. A subclass must therefore call
        /// _process_initialize_component before the first active-document change arrives.
        /// </summary>
        public AbstractRuleCheckResultWindow(IRenranoWindow parent_window) {
            this._parent_window = parent_window;
            _parent_window.DocumentManager.DocumentService.ActiveDocumentChanged += _dockmanager_activedocumentchanged;
        }

        protected void _process_initialize_component() {
            _sch_result_panel_controller = new RuleCheckBinder(_parent_window, _refresh_sch, this.CtrlSchResultPanel, new SchRuleCheckViewModel());
            // The PCB view model receives the board panel's AnyFilter, which list-based panels
            // return as null.
            _pcb_result_panel_controller = new RuleCheckBinder(_parent_window, _refresh_pcb, this.CtrlPcbResultPanel, new PcbRuleCheckViewModel(this.CtrlPcbResultPanel.AnyFilter));
        }

        /// <summary>
        /// Runs at the end of the schematic binder's SetBinding(true). It executes the current data
        /// core's Refresh command, or does nothing when no data core is open.
        /// </summary>
        private void _refresh_sch() {
            _parent_window.CurrentDataCore?.CommandManager.Commands.Refresh.Exucecute();
        }

        /// <summary>
        /// Runs at the end of the board binder's SetBinding(true). It writes back the IsVisible
        /// setting, but only when a board data core is open.
        /// </summary>
        private void _refresh_pcb() {
            if (_parent_window.CurrentPCBDataCore is { }) {
                _pcb_result_panel_controller.SetForceIsVisibleTrue();
            }
        }

        private void _dockmanager_activedocumentchanged(object sender, IDocumentChangedEventArgs e) {
            // Keeps the current binding when the schematic panel is already active and the new
            // data core belongs to the project found at the stored path. Switching between sheets
            // of one project therefore does not reload the results.
            if (_is_sch_sheet_on == true &&
                _parent_window.CurrentDataCore is { } &&
                _parent_window.FindProject(_target_project_path) is { } project && _parent_window.CurrentDataCore.ParentProject == project) {
                return;
            }

            // Both sides are hidden and detached before a new side is chosen, so neither keeps
            // reading the previous document.
            _target_project_path = string.Empty;
            _sch_result_panel_controller.SetBinding(false);
            _pcb_result_panel_controller.SetBinding(false);
            _sch_result_panel_controller.Detach();
            _pcb_result_panel_controller.Detach();

            var c = _parent_window.CurrentDataCore;
            var pcb = _parent_window.CurrentPCBDataCore;
            // A device block is shown with the results of its topmost parent data core, which is
            // then checked as a schematic.
            if(c is { } && c.EditType == EditType.DeviceBlock) c = c.MostParentDataCore;
            if(c is { } && c.EditType == EditType.Schematic) {
                _is_sch_sheet_on = true;
                _target_project_path = c.DocumentPath;
                _sch_result_panel_controller.Touch(new SchModelReader(c));
                this.IsEnabled = true;
                // _set_binding runs at ApplicationIdle and reads _is_sch_sheet_on only then. If
                // the document switches again before idle, the later state decides which panel is
                // shown.
                this.Dispatcher.BeginInvoke(_set_binding, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
            } else if(pcb is { } && (pcb.EditType == EditType.PCB || pcb.EditType == EditType.Panel)) {
                _is_sch_sheet_on = false;
                _target_project_path = pcb.DocumentPath;
                pcb.TempDataManager.SelectedObjects.SelectionChanged += _selectedobjects_selectionchanged;
                _pcb_result_panel_controller.Touch(new PcbModelReader(pcb));
                this.IsEnabled = true;
                this.Dispatcher.BeginInvoke(_set_binding, System.Windows.Threading.DispatcherPriority.ApplicationIdle);
            } else {
                // Neither kind of document is active. The grid is disabled, and later Refresh and
                // _set_binding calls return early.
                _is_sch_sheet_on = null;
                _target_project_path = string.Empty;
                this.IsEnabled = false;
            }
        }

        private void _selectedobjects_selectionchanged(object sender, EventArgs e) {
            _pcb_result_panel_controller.SelectRowsOfSelectedMarks();
        }

        private void _set_binding() {
            try {
                if (_is_sch_sheet_on is null) return;
                if (_is_sch_sheet_on == true) {
                    _sch_result_panel_controller.SetBinding(true);
                    _pcb_result_panel_controller.SetBinding(false);
                } else if (_is_sch_sheet_on == false) {
                    _sch_result_panel_controller.SetBinding(false);
                    _pcb_result_panel_controller.SetBinding(true);
                }
            }
            catch (Exception exp) {
                // Errors are logged instead of thrown, because this method runs from the
                // dispatcher queue.
                Logger.Default.Out("\n\n\n\n_set_binding");
                Logger.Default.Out(exp.ToString());
            }
        }

        /// <summary>
        /// Example: Refresh(true) with the board side active reloads the PCB binder and then clears
        /// its view filter. The schematic binder is left untouched.
        /// </summary>
        public void Refresh(bool need_clear_filter = false) {
            if (_dont_refresh_by_me.State) return;

            if (_is_sch_sheet_on is null) return;

            if (_is_sch_sheet_on == true) {
                _sch_result_panel_controller.Refresh();
                if (need_clear_filter) _sch_result_panel_controller.ClearViewFilter();
            } else {
                _pcb_result_panel_controller.Refresh();
                if (need_clear_filter) _pcb_result_panel_controller.ClearViewFilter();
            }
        }

        /// <summary>
        /// Points the matching binder at a test-runner reader for the given sheet, shows that
        /// panel, hides the other one and exports its rows silently to path. A board sheet is
        /// materialized first. Any other sheet type only reaches the debug break.
        /// </summary>
        public void ExportCSV(IRuleCheckTargetSheet sheet, RuleCheckRowType type, string path) {
            switch (sheet) {
                case IDataCore sch:
                    _sch_result_panel_controller.Touch(new SchModelReaderForTestRunner(sch, type));
                    _sch_result_panel_controller.SetBinding(true);
                    _pcb_result_panel_controller.SetBinding(false);
                    _sch_result_panel_controller.ExportCSV(path, true);
                    break;
                case IPCBDataCore pcb:
                    pcb = pcb.Materialize();
                    _pcb_result_panel_controller.Touch(new PcbModelReaderForTestRunner(pcb, type));
                    _pcb_result_panel_controller.SetBinding(true);
                    _sch_result_panel_controller.SetBinding(false);
                    _pcb_result_panel_controller.ExportCSV(path, true);
                    break;
                default:
                    Setting.Break();
                    break;
            }
        }
        /// <summary>
        /// Translates the row type to the panel enum before applying it to that core's panel
        /// settings.
        /// </summary>
        public void SelectRuleCheck(IDataCore core, RuleCheckRowType type) { new SchematicPanelSetting(core).ChangeSetting(_to_row_type(type)); }
        public void SelectRuleCheck(IPCBDataCore core, RuleCheckRowType type) { new PcbPanelSetting(core).ChangeSetting(_to_row_type(type)); }

        public IDisposable CreateSectionDisableRefresh()
            => this._dont_refresh_by_me.CreateSection_Change(true);

        private RuleCheckPanelRowType _to_row_type(RuleCheckRowType type) {
            // Maps each flag by name, so the two enums may differ in values. Example: SCH_SOLDAFEN|SCH_DRC
            // gives RuleCheckPanelRowType.SCH_SOLDAFEN|SCH_DRC. A DRC or FRC flag keeps its side (schematic
            // or board); each side's ChangeSetting reads only its own kinds.
            var ret = (RuleCheckPanelRowType)0;
            if (((int)type & (int)RuleCheckRowType.SCH_SOLDAFEN) != 0) ret |= RuleCheckPanelRowType.SCH_SOLDAFEN;
            if (((int)type & (int)RuleCheckRowType.SCH_DRC) != 0) ret |= RuleCheckPanelRowType.SCH_DRC;
            if (((int)type & (int)RuleCheckRowType.PCB_DRC) != 0) ret |= RuleCheckPanelRowType.PCB_DRC;
            if (((int)type & (int)RuleCheckRowType.PCB_MRC) != 0) ret |= RuleCheckPanelRowType.PCB_MRC;
            if (((int)type & (int)RuleCheckRowType.SCH_FRC) != 0) ret |= RuleCheckPanelRowType.SCH_FRC;
            if (((int)type & (int)RuleCheckRowType.PCB_FRC) != 0) ret |= RuleCheckPanelRowType.PCB_FRC;
            if (((int)type & (int)RuleCheckRowType.DISABLED) != 0) ret |= RuleCheckPanelRowType.DISABLED;
            return ret;
        }

        public void SelectRowsOfSelectedMarks() {
            this._pcb_result_panel_controller.SelectRowsOfSelectedMarks();
        }

        /// <summary>
        /// Disposes both binders, and through them their view models.
        /// </summary>
        public void Dispose() {
            this._sch_result_panel_controller.SafeDispose();
            this._pcb_result_panel_controller.SafeDispose();
        }
    }
}
