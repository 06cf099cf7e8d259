/*
 * Shows and edits the footprint assignments of the project's libraries, with previews of the
 * selected library, its schematic symbol and its PCB footprint. The constructor builds an
 * AssignFootPrintViewModel, puts a list panel created by reflection into the tree area, and
 * subscribes the dialog's handlers to the view model's commands and selections. On OK the rows are
 * validated, each library is compared with its row to collect three sets of changed instance IDs
 * (assignment, active footprint, bottom flag), and the changes are applied inside one multi-entry
 * command section opened on the first affected sheet. The shared _is_changed flag decides both
 * whether OK applies anything and whether Cancel asks for confirmation.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Renrano.Utility.Wpf;
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.UI;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.Manager;
using Renrano.Resources;
using Renrano.UserControlLibrary;
using Renrano.UI.Dialog.AssignFootprint;
using Renrano.UI.Dialog.PartsObjects;
using RenranoWindow = Renrano.UserControlLibrary.Resources.CustomWindow.RenranoWindow;
using System.Reactive.Linq;
using System.Collections.Generic;
using Renrano.Type;
using System.Windows.Controls.Primitives;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Command.DetailCommand.ValidationAssign;
using System.Reflection;
using Renrano.Data.IO;

namespace Renrano.UI.Dialog {
    /// <summary>
    /// AssignFootPrintDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class AssignFootPrintDialog : RenranoWindow, IAssignFootPrintDialog {
        #region フィールド

        /// <summary>
        /// Source of the libraries as they were before editing, and of the sheets holding their
        /// placed symbols.
        /// </summary>
        private IProjectManager _project;
        /// <summary>
        /// View model holding the edited rows; Dispose sets it to null, which is why OnClosed and
        /// OnKeyDown check it first.
        /// </summary>
        private AssignFootPrintViewModel _record;
        private GridViewSortHelper _grid_view_sort_helper;

        //編集中フラグ
        private bool _is_changed;

        #endregion

        /// <summary>
        /// The view model and the list panel are created while the three part sections below are
        /// open; those sections close before any subscription is wired.
        /// </summary>
        public AssignFootPrintDialog(IProjectManager project) {
            this._project = project;
            this.InitializeComponent();
            using (PartsCcm2IO.CreateSectionUseLatest())
            using (Parts.CreateSection_CacheAndShared())
            using (Parts.DefaultIO.CreateSection_LeaveConnections()) {
                this._record = new AssignFootPrintViewModel(project);
                // The assembly and type names come from the string table; the created instance
                // must derive from AbstractFootprintListPanel, otherwise the "as" cast gives null
                // and the next line throws.
                var type = Assembly.Load(StringTable.GetString(74057)).GetType(StringTable.GetString(74068));
                var panel = Activator.CreateInstance(type) as AbstractFootprintListPanel;
                ctlTreeView.Content = panel.CreateFootprintAssignListPanel(this._record);
                ctlTreeView.Visibility = Visibility.Visible;
            }
            // OK and Cancel run through view-model commands, so DoOk, DoCancel and the bindings
            // all reach the same handlers.
            this._record.OKCommand.Subscribe(_ => this._do_ok());
            this._record.CancelCommand.Subscribe(_ => this._do_cancel());

            // Any property change notification marks the dialog as edited; this class only ever
            // sets the flag, it never clears it.
            this._record.NotifyPropertyChangedCommand.Subscribe(_ => this._is_changed = true);
            // A new footprint group selection and an explicit refresh both re-run the full
            // preview.
            this._record.SelectedFootprintGroup.Subscribe(_ => this._preview());
            this._record.RefreshPreviewCommand.Subscribe(_ => this._preview());
            this._record.SelectedLatest.Subscribe(_ => this._set_selected_latest());

            // The data context is set last, after every subscription exists.
            this.DataContext = this._record;
        }

        /// <summary>
        /// Re-renders only the PCB preview when the latest-version choice changes, and only when
        /// that choice is enabled and the selected list item is a LibraryItem; the PCB preview
        /// reads SelectedLatest through _create_section_selected_latest.
        /// </summary>
        private void _set_selected_latest() {
            if (this._record.EnableSelectedLatest.State) {
                if (this._record.SelectedListItem.Value is LibraryItem item) {
                    this._preview_for_pcb();
                }
            }
        }

        #region IDisposable Support

        /// <summary>
        /// The data context is cleared first so bindings let go of the view model before it is
        /// disposed and set to null.
        /// </summary>
        void IDisposable.Dispose() {
            this.DataContext = null;
            this._record.SafeDispose();
            this._record = null;
            this._grid_view_sort_helper.SafeDispose();
            this._grid_view_sort_helper = null;
            this.DeepDispose();
        }

        #endregion

        /// <summary>
        /// Forwards the interface's DialogResult to the window's own property.
        /// </summary>
        bool? IDialog.DialogResult {
            get { return base.DialogResult; }
            set { base.DialogResult = value; }
        }

        /// <summary>
        /// UI state is saved before the base close runs; the null-conditional covers a view model
        /// already released by Dispose.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            this._record?.SaveUI();

            base.OnClosed(e);
        }

        /// <summary>
        /// Empty override: this window writes nothing into the layout cache.
        /// </summary>
        protected override void SavedWindowLayout(Cache state) {
        }

        /// <summary>
        /// Key presses go to the selected search implementation first, then to the base window
        /// handling.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e) {
            if (this._record != null) {
                if (this._record.SelectedSearchImpl != null) {
                    this._record.SelectedSearchImpl.HookKeyDown(e);
                }
            }
            base.OnKeyDown(e);
        }

        #region 外部 link用

        /// <summary>
        /// 割り付けデータを更新する
        /// </summary>
        private void _do_ok() {
            // ライブラリを作り直す
            var assign_infos = this._record.Rows.Select(a => (reference: a.Reference.Value, assigned_info: a.GetFixedFootprintAssignInfo())).ToArray();

            // Each row becomes a (reference, fixed assignment) pair for validation. If the check
            // fails, the warning list asks whether to overwrite; any answer other than Yes returns
            // with nothing applied and the dialog still open, while Yes goes on. The break means
            // the loop body runs at most once.
            var assign_result = new ValidationFootprintAssignCommand().CheckAssign(assign_infos);
            while (assign_result.Result == false) {
                if (assign_result.ShowErrorMessageList(Renrano_.Message(LM.Message.CaptionWarning, Renrano_.Message(LM.Message.AskToOverwriteLibraryAssign)), Renrano.Interface.UI.Dialog.Type.MessageListDialog_ButtonType.YesNo) != MessageBoxResult.Yes) return;
                break;
            }

            //変更がない場合は何もしない
            if (this._is_changed) {
                // A library can appear in more than one of the three sets.
                var (changed_assign_ids, changed_active_ids, changed_flag_ids) = this._get_changed_instance_ids();
                // Sheets are gathered from the union of all three sets, so every sheet that later
                // receives a change is included.
                var update_sheets = this._get_updated_sheet(changed_assign_ids, changed_active_ids, changed_flag_ids);
                var first_sheet = update_sheets.FirstOrDefault();
                // If no placed symbol uses any changed library, nothing is applied and the dialog
                // closes.
                if (first_sheet == null) {
                    this.Close();
                    return;
                }

                // Touch runs on every affected sheet first, then assignments, active footprints
                // and bottom flags are applied in that order, all within the one multi-entry
                // section of the first sheet.
                using (first_sheet.CreateSection_SheetMultiEntryCommand()) {
                    foreach (var sheet in update_sheets) {
                        sheet.CommandManager.Commands.Touch.Exucecute();
                    }
                    this._change_assign(changed_assign_ids, first_sheet);
                    this._change_active(changed_active_ids, first_sheet);
                    this._change_use_bottom_footprint(changed_flag_ids, first_sheet);
                }
            }
            // The dialog closes after applying, and also when nothing was edited.
            this.Close();
        }

        /// <summary>
        /// Libraries are sorted by Reference with ReferenceComparer and then paired by position
        /// with Rows through ZipAll, so the comparison relies on Rows being in that same reference
        /// order. Example: libraries R2 and R1 sort to R1, R2 and pair with Rows[0] and Rows[1].
        /// </summary>
        private (HashSet<string> changed_assign_ids, HashSet<string> changed_active_ids, HashSet<string> changed_flag_ids) _get_changed_instance_ids() {
            var changed_assign_ids = new HashSet<string>();
            var changed_active_ids = new HashSet<string>();
            var changed_flag_ids = new HashSet<string>();
            //変更候補リスト
            var libraries = this._project.Libraries.ToList();
            libraries.Sort((x, y) => ReferenceComparer.Instance.Compare(x.Reference, y.Reference));

            foreach (var pair in libraries.ZipAll(this._record.Rows)) {
                var before_library = pair.Type1;
                var after_library_item = pair.Type2;
                this._check_top_assign(changed_assign_ids, changed_active_ids, before_library, after_library_item);
                this._check_bottom_assign(changed_assign_ids, changed_active_ids, before_library, after_library_item);

                //裏部品 flag
                if (before_library.UseBottomFootprint != after_library_item.UseBottomFootprint.Value) {
                    // The bottom-footprint flag is compared as a plain value against the row's
                    // reactive value; any difference records the library's instance ID.
                    changed_flag_ids.Add(before_library.InstanceID);
                }
            }
            return (changed_assign_ids, changed_active_ids, changed_flag_ids);
        }

        /// <summary>
        /// Compares the library's assigned top footprints with the row's top list pair by pair, by
        /// path. A null on either side of a pair, or any differing path, counts as a change, so
        /// order matters: before [A, B] and after [B, A] is a change. The active path is compared
        /// separately; with no active path before, the left side is null and a non-null row path
        /// counts as a change.
        /// </summary>
        private void _check_top_assign(HashSet<string> changed_assign_ids, HashSet<string> changed_active_ids, Renrano.Data.Library before_library, LibraryItem after_library_item) {
            //割り付けの変更有り
            var is_before_equal_after = true;
            foreach (var pair in before_library.TopFootprints.AssignedFootprints.ZipAll(after_library_item.TopFootprints.Value)) {
                var top_footprint = pair.Type1;
                var footprint_info = pair.Type2;
                if (top_footprint == null || footprint_info == null) {
                    is_before_equal_after = false;
                    break;
                }
                if (top_footprint.Path.Value == footprint_info.FootprintPath.Value) continue;
                is_before_equal_after = false;
                break;
            }
            if (!is_before_equal_after) {
                changed_assign_ids.Add(before_library.InstanceID);
            }

            //アクティブの変更あり
            if (before_library.TopFootprints.GetActivePath()?.Value != after_library_item.GetTopActiveFootprintPath()) {
                changed_active_ids.Add(before_library.InstanceID);
            }
        }

        /// <summary>
        /// Same rules as the top check, applied to the bottom lists; both checks add to the same
        /// sets, and the HashSet keeps each instance ID once.
        /// </summary>
        private void _check_bottom_assign(HashSet<string> changed_assign_ids, HashSet<string> changed_active_ids, Renrano.Data.Library before_library, LibraryItem after_library_item) {
            //割り付けの変更有り
            var is_before_equal_after = true;
            foreach (var pair in before_library.BottomFootprints.AssignedFootprints.ZipAll(after_library_item.BottomFootprints.Value)) {
                var top_footprint = pair.Type1;
                var footprint_info = pair.Type2;
                if (top_footprint == null || footprint_info == null) {
                    is_before_equal_after = false;
                    break;
                }
                if (top_footprint.Path.Value == footprint_info.FootprintPath.Value) continue;
                is_before_equal_after = false;
                break;
            }
            if (!is_before_equal_after) {
                changed_assign_ids.Add(before_library.InstanceID);
            }

            //アクティブの変更あり
            if (before_library.BottomFootprints.GetActivePath()?.Value != after_library_item.GetBottomActiveFootprintPath()) {
                changed_active_ids.Add(before_library.InstanceID);
            }
        }

        /// <summary>
        /// For each changed ID, the sheets holding placed symbols of that library are collected.
        /// The result set keeps each sheet once even when it holds symbols of several changed
        /// libraries, and its order decides which sheet becomes the first sheet in _do_ok.
        /// </summary>
        private IEnumerable<IDataCore> _get_updated_sheet(IEnumerable<string> changed_assign_ids, IEnumerable<string> changed_active_ids, IEnumerable<string> changed_flag_ids) {
            var changed_ids = new HashSet<string>(changed_assign_ids);
            changed_ids.UnionWith(changed_active_ids);
            changed_ids.UnionWith(changed_flag_ids);
            var result = new HashSet<IDataCore>();

            foreach (var id in changed_ids) {
                var sheets = this._project.GetSymbolsFromAllSheets(id)
                    .Select(pair => pair.Type1 as IDataCore)
                    .ToHashSet();
                result.AddRange(sheets);
            }

            return result;
        }

        /// <summary>
        /// For each row whose library is in the assignment set, both sides are cleared and every
        /// footprint in the row is added back in list order with its path and name. The boolean
        /// follows the Add calls: true for the top list, false for the bottom list.
        /// </summary>
        private void _change_assign(HashSet<string> changed_assign_ids, IDataCore first_sheet) {
            foreach (LibraryItem item in this._record.Rows) {
                var library_instance_id = item.GetLibraryInstanceId();

                //割り付けの変更
                if (changed_assign_ids.Contains(library_instance_id)) {
                    first_sheet.CommandManager.Commands.ClearAssignedFootprint.Exucecute(library_instance_id, true);
                    first_sheet.CommandManager.Commands.ClearAssignedFootprint.Exucecute(library_instance_id, false);
                    foreach (var top_footprint in item.TopFootprints.Value) {
                        first_sheet.CommandManager.Commands.AddAssignedFootPrint.Exucecute(library_instance_id, top_footprint.FootprintPath.Value, top_footprint.FootprintName.Value, true);
                    }
                    foreach (var bottom_footprint in item.BottomFootprints.Value) {
                        first_sheet.CommandManager.Commands.AddAssignedFootPrint.Exucecute(library_instance_id, bottom_footprint.FootprintPath.Value, bottom_footprint.FootprintName.Value, false);
                    }
                }
            }
        }

        /// <summary>
        /// Both the top and bottom active paths are set in one command, even when only one side
        /// changed.
        /// </summary>
        private void _change_active(HashSet<string> changed_active_ids, IDataCore first_sheet) {
            foreach (LibraryItem item in this._record.Rows) {
                var library_instance_id = item.GetLibraryInstanceId();

                //アクティブの変更が無い場合は飛ばす
                if (!changed_active_ids.Contains(library_instance_id)) continue;

                //アクティブの変更
                var _ = item.TopFootprints.Value.ActiveFootprintInfo.Value;
                first_sheet.CommandManager.Commands.SetActiveFootPrintToLibrary.Exucecute(library_instance_id, item.GetTopActiveFootprintPath(), item.GetBottomActiveFootprintPath());
            }
        }

        /// <summary>
        /// The flag is set through the first placed symbol found for the library, on the sheet that
        /// holds it; a library with no placed symbol is skipped.
        /// </summary>
        private void _change_use_bottom_footprint(HashSet<string> changed_flag_ids, IDataCore first_sheet) {
            foreach (LibraryItem item in this._record.Rows) {
                var library_instance_id = item.GetLibraryInstanceId();

                //設定の変更が無い場合は飛ばす
                if (!changed_flag_ids.Contains(library_instance_id)) continue;

                // The flag is set through the first placed symbol found for the library, and on
                // the sheet that holds it. A library with no placed symbol is skipped.
                var result = first_sheet.ParentProject.GetSymbolsFromAllSheets(library_instance_id).FirstOrDefault();
                if (result == null) continue;
                var sheet = result.Type1 as IDataCore;
                var placed_component = result.Type2;

                // The command is keyed by the placed component's ID, not by the library instance
                // ID.
                sheet.CommandManager.Commands.SetUseBottomFootprintToLibrary.Exucecute(placed_component.ID, item.UseBottomFootprint.Value);
            }
        }

        /// <summary>
        /// When the dialog was edited, No or Cancel in the confirmation keeps it open; otherwise it
        /// closes without applying anything.
        /// </summary>
        private void _do_cancel() {

            if (this._is_changed) {
                var result = MessageDialog.Show(Renrano_.Message(LM.Message.CheckCancelAssignFootprint), MessageDialog_CaptionType.Question, MessageBoxButton.YesNo);
                if (result == MessageBoxResult.Cancel || result == MessageBoxResult.No) {
                    return;
                }
            }

            this.Close();
        }

        #endregion

        #region 割り付けウィンドウ内アクション

        //Ok押下時アクション
        public override bool DoOk() {
            // Returns true in every case; the actual work happens in the command's subscribers.
            this._record.OKCommand.Execute();
            return true;
        }

        //Cancel押下時アクション
        public override bool DoCancel() {
            this._record.CancelCommand.Execute();
            return true;
        }

        #endregion

        #region 画像プレビュー

        /// <summary>
        /// Does nothing unless a LibraryItem is selected. UpdateLatest runs before the PCB preview
        /// because that preview reads SelectedLatest.
        /// </summary>
        private void _preview() {
            if (!(this._record.SelectedListItem.Value is LibraryItem item)) return;

            var footprint_info = this._record.SelectedFootprintGroup.Value;

            this._preview_for_lib();
            this._preview_for_sch();
            this._record.UpdateLatest();
            this._preview_for_pcb();
        }

        /// <summary>
        /// 基板のプレビュー
        /// </summary>
        private void _preview_for_pcb() {
            // Each refresh starts from an empty preview: objects, temporary data, not-found state
            // and icon are all reset inside the refresh section.
            using (this.ctlPcbPreview.CreateSection_RefreshEntry()) {
                this.ctlPcbPreview.isNotFound = false;
                this.ctlPcbPreview.DataManager.Objects.Clear();
                this.ctlPcbPreview.TempDataManager.Clear(true);

                this.ctlPcbPreview.SetPreviewIcon(PreviewIconType.none);

                var footprintGroup = this._record.SelectedFootprintGroup.Value;
                if (footprintGroup == null) {
                    this.ctlPcbPreview.Clear();
                }

                // Without a group or an active footprint, the preview stays cleared and the method
                // returns.
                var footprintInfo = footprintGroup?.ActiveFootprintInfo.Value;
                if (footprintInfo == null) {
                    this.ctlPcbPreview.Clear();
                    return;
                }

                // The footprint body and its environment are read inside the part section chosen
                // by SelectedLatest; a missing body shows the not-found state instead.
                try {
                    using (this._create_section_selected_latest()) {
                        var footprint = footprintInfo.CachedBody();
                        if (footprint == null) {
                            this.ctlPcbPreview.isNotFound = true;
                            this.ctlPcbPreview.Clear();
                            return;
                        }

                        var footprintEnv = footprintInfo.CachedPcbEnv();
                        if (footprintEnv == null) {
                            // A footprint without a cached environment gets a freshly initialized
                            // one.
                            this.ctlPcbPreview.InitializeEnvironment();
                        } else {
                            this.ctlPcbPreview.Environment = footprintEnv;
                        }
                        this.ctlPcbPreview.DataManager.Objects.Add(footprint);
                        // A low-light filter is wrapped in a multi-color filter; pads added to it
                        // below are the ones singled out for display.
                        this.ctlPcbPreview.Environment.ColorFilter = new MultiColorFilter(new ObjectLowLightFilter(this.ctlPcbPreview));

                        //filterで落とさなければ描画されるようにする。
                        var header = Parts.Header.Create(footprint.Path);
                        this.ctlPcbPreview.SetPreviewIcon(header.Spatial.ToPreviewIconType());
                        //表示対象の padstackを表示
                        var target_pin_signature = $",{footprintGroup.GetParentPinSignature()},";
                        foreach (var id in footprint.SharedInnerObjects.PadStackIDs.Tap()) {
                            var data = footprint.SharedInnerObjects[id];
                            if (target_pin_signature.IndexOf($",{data.SharedPinNo},") != -1) {
                                // Each matching pad stack is added to the low-light filter.
                                this.ctlPcbPreview.Environment.ColorFilter.FindFilter<ObjectLowLightFilter>().AddFilter(data, -1);
                            }
                        }
                    }
                } catch (Exception ex) when (ex is UnsupportedOperationException || ex is InvalidUnknownModelException) {
                }
                // Fit runs after a normal render and after the two caught exception types, but not
                // after the early returns.
                this.ctlPcbPreview.Fit();
            }
        }

        /// <summary>
        /// 回路図モデルのプレビュー
        /// </summary>
        private void _preview_for_sch() {
            // The schematic preview shows only the first gate that has a symbol link; its clone is
            // moved to the origin before being added.
            using (this.ctlSchPreview.CreateSection_RefreshEntry()) {
                this.ctlSchPreview.isNotFound = false;
                this.ctlSchPreview.DataManager.ClearAll();
                this.ctlSchPreview.SetPreviewIcon(PreviewIconType.placed);

                this.ctlSchPreview.Clear();

                if (!(this._record.SelectedListItem.Value is LibraryItem item)) return;

                //取得したライブラリからシンボルを取得し、ロジックコアに追加
                var library = this._project.GetLibrary(item.GetLibraryInstanceId());
                if (library != null) {
                    foreach (var _gate in library.GetLibraryHasGates()) {
                        if (_gate.SymbolLink != null) {
                            var symbol = _gate.SymbolLink.Clone(true) as Renrano.Data.Symbol;
                            // A clone that is not a Symbol ends the search with nothing added.
                            if (symbol == null) break;
                            symbol.SharedPointX = 0x00L;
                            symbol.SharedPointY = 0x00L;
                            this.ctlSchPreview.DataManager.Objects.Add(symbol);
                            // A header is created for the symbol's path; its return value is not
                            // kept.
                            Parts.Header.Create(symbol.Path);
                            break;
                        }
                    }
                }
                this.ctlSchPreview.Fit();
            }
        }

        /// <summary>
        /// The library preview is built from the row's fixed assignment, deserialized into a
        /// parts-object library; with no LibraryItem selected, the source becomes an empty array.
        /// </summary>
        private void _preview_for_lib() {
            if (!(this._record.SelectedListItem.Value is LibraryItem item)) {
                this.ctlLibPreview.LibrariesSource = new LibraryItem[0];
                return;
            }
            var libraryData = item.GetFixedFootprintAssignInfo() as Renrano.Data.Library;
            var library = PartsObjects.Library.DeserializeLibrary(null, libraryData);

            this.ctlLibPreview.LibrariesSource = new PartsObjects.Library[] { library };
        }

        /// <summary>
        /// The caller gets the latest-version section when SelectedLatest is latest, otherwise the
        /// approved-latest section.
        /// </summary>
        private IDisposable _create_section_selected_latest() {
            if (this._record.SelectedLatest.Value.IsLatest()) {
                return PartsCcm2IO.CreateSectionUseLatest();
            }
            return PartsCcm2IO.CreateSectionUseApprovedLatest();
        }

        #endregion

        /// <summary>
        /// CanExecute is only ever set to true here; when AssignCommand cannot run, the event
        /// argument keeps its incoming value.
        /// </summary>
        private void _commandbinding_can_search_objects_execute(object sender, CanExecuteRoutedEventArgs e) {
            if (this._record.AssignCommand.CanExecute()) {
                e.CanExecute = true;
            }
        }

        /// <summary>
        /// Runs the view model's assign command for the search command binding.
        /// </summary>
        private void _commandbinding_do_search_objects_executed(object sender, ExecutedRoutedEventArgs e) {
            this._record.AssignCommand.Execute();
        }
    }
}
