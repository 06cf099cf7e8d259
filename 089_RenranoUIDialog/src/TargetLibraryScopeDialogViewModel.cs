/*
 * View model for a dialog that lists library items: the ones the provider reports as selected,
 * plus other items of the same library that the exclusion evaluator does not filter out. It lets
 * the user check extra items, pick attribute columns, pan to an item and export the list to CSV.
 * One constructor takes a project pan command and sets IsSch, adding sheet and address data; the
 * other takes a plain pan command. Each constructor fills and sorts Targets, restores the column
 * layout from a per-type cache, then wires handlers. The OK handler writes the columns back to
 * that cache, and GetTargetIds returns the result.
 */
using Newtonsoft.Json;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Command;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Reactive.Linq;
using Renrano.Data.Web;
using static Renrano.UI.Dialog.DisplayAttributeSettingDialogViewModel;
using Renrano.Data.Interface;
using Renrano.Data.Interface.TargeteLibraryScopeOption;
using Renrano.Type;

namespace Renrano.UI.Dialog
{
    internal sealed class TargetLibraryScopeDialogViewModel : AbstractReactivePropertyViewModel
    {
        #region Define

        /// <summary>
        /// Passed as the first argument of the DialogOption given to the column chooser, together
        /// with ExcludeQuantity; both sets hold attribute view names.
        /// </summary>
        private static HashSet<string> ExcludeValue = new HashSet<string>
        {
            DefinitionedAttribute.Value.ViewName,
            DefinitionedAttribute.ExportBom.ViewName,
            DefinitionedAttribute.ExportNet.ViewName,
            DefinitionedAttribute.OutputBom.ViewName,
            DefinitionedAttribute.Link.ViewName,
            DefinitionedAttribute.CCM.ViewName,
            DefinitionedAttribute.Workspace.ViewName,
            DefinitionedAttribute.VariationComponent.ViewName
        };

        private static HashSet<string> ExcludeQuantity = new HashSet<string>
        {
            DefinitionedAttribute.Reference.ViewName,
            DefinitionedAttribute.Quantity.ViewName
        };

        #endregion Define

        #region Event Property

        public ReactiveProperty<string> Title { get; private set; }

        public ReactiveProperty<string> SameObjectText { get; private set; }

        public ReactiveProperty<bool> IncludeSameComponent { get; private set; }

        public ReactiveCollection<TargetLibraryViewItem> Targets { get; private set; }

        public ReactiveCollection<ColumnDefinition> Columns { get; private set; }

        public ReactiveProperty<TargetLibraryViewItem> SelectedTarget { get; private set; }

        public ReactiveCommand ExportCsvCommand { get; private set; }

        public ReactiveCommand ChangeColumnCommand { get; private set; }

        public ReactiveCommand PanCommand { get; private set; }

        public ReactiveCommand IncludeSamePartOtherGatesOnCommand { get; private set; }

        public ReactiveCommand IncludeSamePartOtherGatesOffCommand { get; private set; }

        public ReactiveCommand ChangeAllTargetCheckCommand { get; private set; }

        public ReactiveCommand OKCommand { get; private set; }

        public ReactiveCommand CancelCommand { get; private set; }

        #endregion Event Property

        #region Property

        /// <summary>
        /// True only for OperationType.UpdateAll; see _is_use_gate_reference.
        /// </summary>
        public bool IsUseGateReference { get; }

        public bool HasSameComponent { get; }

        /// <summary>
        /// The provider is asked only in the IsSch constructor; the other constructor always sets
        /// false.
        /// </summary>
        public bool HasUnSelectedGate { get; }

        /// <summary>
        /// Set true only by the constructor that receives an IPanableToProjectCommand. It adds
        /// sheet and position columns to the CSV and chooses which pan command _event_pan uses.
        /// </summary>
        public bool IsSch { get; }

        #endregion Property

        /// <summary>
        /// Only one of the two pan fields is assigned, depending on the constructor. _event_pan
        /// returns silently when the one it needs is null.
        /// </summary>
        private IPanableToProjectCommand _pan_sch_command;

        private IPanableCommand _pan_command;

        private ISameLibraryGateProvider _targetLibraryProvider;

        /// <summary>
        /// The full type name is the cache key, so every instance of this dialog shares one saved
        /// column layout.
        /// </summary>
        private string UiTag => GetType().FullName;

        #region Constructor

        /// <summary>
        /// Schematic variant. Title, SameObjectText, IncludeSameComponent and Targets are used
        /// directly here, so the overridden _create_property must already have created them.
        /// </summary>
        internal TargetLibraryScopeDialogViewModel(ITargetLibraryProvider provider, Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType type, IPanableToProjectCommand pan_command, ITargetExclusionEvaluator evaluator)
        {
            _pan_sch_command = pan_command;
            _targetLibraryProvider = provider;
            IsSch = true;

            _set_title(type);
            _set_context(type);
            IsUseGateReference = _is_use_gate_reference(type);
            IncludeSameComponent.Value = false;
            // Taken from the provider here; the non-schematic constructor has no equivalent and
            // uses false.
            HasUnSelectedGate = provider.IsExistUnselectedGates();

            ITargetLibraryInfo[] selected_libraries = provider.SelectedLibraries.ToArray();
            {
                // Only MultipleSelection sets this, and it is distinct from IsUseGateReference,
                // which only UpdateAll sets. It controls both the provider lookup and how each
                // view item is built.
                bool is_use_reference = type.EqualsAny(Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType.MultipleSelection);
                // With a null evaluator, IsExcluded yields null, and null != true holds, so
                // nothing is filtered. Only an explicit true removes an item.
                ITargetLibraryInfo[] same_libraries = provider.GetSameLibraries(is_use_reference)
                    .Where(gate => evaluator?.IsExcluded(gate.LibReference) != true)
                    .ToArray();
                HasSameComponent = same_libraries.Length > 0;

                // Selected items are marked as initially targeted (true) and the same-library
                // items as not (false). This flag later decides which items the user may uncheck
                // and which ones GetTargetIds returns by default.
                Targets.AddRange(selected_libraries.Select(gate =>
                    new TargetLibraryViewItem(gate, true, provider.GetSheetName(gate.ID), provider.GetAddress(gate.ID), is_use_reference)));
                Targets.AddRange(same_libraries.Select(gate =>
                    new TargetLibraryViewItem(gate, false, provider.GetSheetName(gate.ID), provider.GetAddress(gate.ID), is_use_reference)));
            }

            // Mixes both groups into one list ordered by their Reference text, using
            // ReferenceComparer rather than plain string order.
            Targets.Sort((a, b) => ReferenceComparer.Instance.Compare(a.Reference.Value, b.Reference.Value));

            // Columns are restored before _subscribe attaches the collection-changed handler.
            _load_ui();
            _subscribe();
        }

        /// <summary>
        /// Non-schematic variant. Items are built without sheet or address, and the same-library
        /// lookup always passes false.
        /// </summary>
        internal TargetLibraryScopeDialogViewModel(ITargetLibraryProvider provider, Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType type, IPanableCommand pan_command, ITargetExclusionEvaluator evaluator)
        {
            _pan_command = pan_command;
            _targetLibraryProvider = provider;
            IsSch = false;
            _set_title(type);
            _set_context(type);
            IsUseGateReference = _is_use_gate_reference(type);
            IncludeSameComponent.Value = false;
            HasUnSelectedGate = false;

            var selected_libraries = provider.SelectedLibraries.ToArray();
            {
                Targets.AddRange(selected_libraries.Select(gate =>
                    new TargetLibraryViewItem(gate, true)));
                var same_libraries = provider.GetSameLibraries(false)
                    .Where(gate => evaluator?.IsExcluded(gate.LibReference) != true)
                    .ToArray();
                HasSameComponent = same_libraries.Length > 0;
                Targets.AddRange(same_libraries.Select(gate =>
                    new TargetLibraryViewItem(gate, false)));
            }

            Targets.Sort((a, b) => ReferenceComparer.Instance.Compare(a.Reference.Value, b.Reference.Value));

            _load_ui();
            _subscribe();
        }

        #endregion Constructor

        #region Method

        /// <summary>
        /// Returns a set, so an ID that appears on several rows is reported once.
        /// </summary>
        public IEnumerable<int> GetTargetIds()
        {
            HashSet<int> target_ids = new HashSet<int>();

            // Include other same gates of unselected gates
            if (IncludeSameComponent.Value)
            {
                // Only in this mode do the user's checkbox edits count. Example: two selected
                // items and one extra item that the user checked give three IDs.
                target_ids.AddRange(Targets.Where(item => item.IsTarget.Value).Select(item => item.ID));
            }
            // Not include other same gates of unselected gates
            else
            {
                // The user's checks are ignored here. In the example above only the two selected
                // items' IDs are returned, even though the extra one is checked.
                target_ids.AddRange(Targets.Where(item => item.IsInitiallyTarget).Select(item => item.ID));
            }

            return target_ids;
        }

        #endregion Method

        #region Command

        protected override void _create_command()
        {
            ExportCsvCommand = new ReactiveCommand().AddTo(_cd);
            ChangeColumnCommand = new ReactiveCommand().AddTo(_cd);

            // Enabled only while an item is selected. The pan and include handlers still check for
            // null, because executing the command does not guarantee a selection.
            PanCommand = SelectedTarget.Select(selected_target => selected_target != null)
                .ToReactiveCommand(initialValue: true)
                .AddTo(_cd);

            IncludeSamePartOtherGatesOnCommand = SelectedTarget.Select(selected_target => selected_target != null)
                .ToReactiveCommand(initialValue: true)
                .AddTo(_cd);
            IncludeSamePartOtherGatesOffCommand = SelectedTarget.Select(selected_target => selected_target != null)
                .ToReactiveCommand(initialValue: true)
                .AddTo(_cd);
            // This command and those below carry no can-execute condition, so they are always
            // enabled.
            ChangeAllTargetCheckCommand = new ReactiveCommand().AddTo(_cd);

            OKCommand = new ReactiveCommand().AddTo(_cd);
            CancelCommand = new ReactiveCommand().AddTo(_cd);
        }

        #endregion Command
        #region Property

        /// <summary>
        /// Creates the reactive members and adds them to _cd so they are disposed along with the
        /// view model.
        /// </summary>
        protected override void _create_property()
        {
            Title = new ReactiveProperty<string>().AddTo(_cd);
            SameObjectText = new ReactiveProperty<string>().AddTo(_cd);
            IncludeSameComponent = new ReactiveProperty<bool>().AddTo(_cd);

            Targets = new ReactiveCollection<TargetLibraryViewItem>().AddTo(_cd);
            Columns = new ReactiveCollection<ColumnDefinition>().AddTo(_cd);

            SelectedTarget = new ReactiveProperty<TargetLibraryViewItem>().AddTo(_cd);
        }

        #endregion Property

        /// <summary>
        /// Runs last in each constructor, after Targets and Columns are filled. The initial
        /// population therefore does not reach these handlers.
        /// </summary>
        private void _subscribe()
        {
            Title.Subscribe(_event_change_title);
            SameObjectText.Subscribe(_event_change_context);
            IncludeSameComponent.Subscribe(_event_change_include_same_component);

            Targets.CollectionChangedAsObservable().Subscribe(_event_change_targets).AddTo(_cd);
            Columns.CollectionChangedAsObservable().Subscribe(_event_change_columns).AddTo(_cd);
            SelectedTarget.Subscribe(_event_change_selected_target).AddTo(_cd);

            ExportCsvCommand.Subscribe(_event_export_csv);
            ChangeColumnCommand.Subscribe(_event_open_change_column_dialog);
            PanCommand.Subscribe(_event_pan);

            IncludeSamePartOtherGatesOnCommand.Subscribe(_event_include_same_part_other_gates_on);
            IncludeSamePartOtherGatesOffCommand.Subscribe(_event_include_same_part_other_gates_off);
            ChangeAllTargetCheckCommand.Subscribe(_event_change_all_target_check);

            OKCommand.Subscribe(_event_ok);
            CancelCommand.Subscribe(_event_cancel);
        }

        #region Event

        /// <summary>
        /// These change handlers have empty bodies.
        /// </summary>
        private void _event_change_title(string title) { }

        private void _event_change_context(string context) { }

        private void _event_change_include_same_component(bool incluede_same_componet) { }

        private void _event_change_targets(NotifyCollectionChangedEventArgs arg) { }

        private void _event_change_columns(NotifyCollectionChangedEventArgs arg) { }

        private void _event_change_selected_target(TargetLibraryViewItem selected_target) { }

        /// <summary>
        /// The selection itself is read afterwards through GetTargetIds. Here only the column
        /// layout is persisted, and a failure is shown to the user instead of being thrown.
        /// </summary>
        private void _event_ok()
        {
            try
            {
                _save_ui();
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
        }

        private void _event_cancel() { }

        /// <summary>
        /// Writes one CSV line per item in the current Targets order. Columns are target flag,
        /// reference, then sheet and position when IsSch, then one column per display column.
        /// Example: IsSch with two display columns gives six fields per line.
        /// </summary>
        private void _event_export_csv()
        {
            try
            {
                var csv_builder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();
                using (var dialog = Utility.Dialog.FileDialog.CreateSaveCsvFileDialog(
                    csv_builder.FS, csv_builder.Encoding))
                {
                    // Default file name offered in the save dialog.
                    dialog.FileName = "symbol";

                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // The encoding and separator chosen in the dialog replace the configured
                        // ones before any line is written.
                        csv_builder.Encoding = dialog.Encoding;
                        csv_builder.FS = dialog.FS;

                        List<string> header = new List<string> {
                                LM.GetResource(LM.String.Target),
                                LM.GetResource(LM.String.Reference)
                            };
                        if (IsSch)
                        {
                            header.Add(LM.GetResource(LM.String.Sheet));
                            header.Add(LM.GetResource(LM.String.Str_Position));
                        }
                        header.AddRange(Columns.Select(column => column.ColumnText));
                        csv_builder.WriteLine(header);

                        // One dictionary is shared across all rows and passed to GetAttributeValue
                        // for every cell.
                        Dictionary<string, string> attribute_empty_cache = new Dictionary<string, string>();
                        foreach (var gate in Targets)
                        {
                            List<string> row = new List<string>
                            {
                                gate.IsTarget.Value.ToString(),
                                gate.Reference.Value
                            };

                            if (IsSch)
                            {
                                row.Add(gate.Sheet.Value);
                                row.Add(gate.Address.Value);
                            }

                            foreach (var column in Columns)
                            {
                                // A null attribute value is written as an empty field so every row
                                // keeps the same number of cells as the header.
                                row.Add(gate.GetAttributeValue(column.ColumnKey, attribute_empty_cache) ?? string.Empty);
                            }
                            csv_builder.WriteLine(row);
                        }

                        // If it succeeds in exporting to a file, open the file
                        if (csv_builder.ExportCSVFile(dialog.FileName))
                            Utility.IO.Process.Start(dialog.FileName, null);
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
        }

        /// <summary>
        /// Opens the attribute chooser with the current column keys and the two exclusion sets. On
        /// OK the column list is replaced completely, not merged.
        /// </summary>
        private void _event_open_change_column_dialog()
        {
            try
            {
                DialogOption option = new DialogOption(ExcludeValue, ExcludeQuantity);

                using (Dialog.DisplayAttributeSettingDialog dialog = new Dialog.DisplayAttributeSettingDialog(
                    Columns.Select(o => o.ColumnKey.Key), option))
                {
                    // ShowDialog returns a nullable bool here; null is treated like cancel.
                    if (dialog.ShowDialog() ?? false)
                    {
                        Columns.Clear();

                        // Header text for each new column comes from the attribute's view name
                        // through DefinitionedAttribute.ToViewName.
                        Columns.AddRange(dialog.Attributes.Select(attr => new ColumnDefinition(attr, _convert_attribute_view_name(attr))).ToArray());
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
        }

        private void _event_pan()
        {
            try
            {
                // The schematic path needs the item's sheet as well as its ID; the other path pans
                // by ID only.
                if (IsSch)
                {
                    if (_pan_sch_command == null)
                        return;

                    if (SelectedTarget.Value == null)
                        return;

                    var target = SelectedTarget.Value;
                    _pan_sch_command.Pan(target.Sheet.Value, target.ID);
                }
                else
                {
                    if (_pan_command == null)
                        return;

                    if (SelectedTarget.Value == null)
                        return;

                    var target = SelectedTarget.Value;
                    _pan_command.Pan(target.ID);
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
        }

        /// <summary>
        /// Checks every item whose LibraryReference equals the selected item's, the selected item
        /// included.
        /// </summary>
        private void _event_include_same_part_other_gates_on()
        {
            try
            {
                if (SelectedTarget.Value == null)
                    return;

                string reference = SelectedTarget.Value.LibraryReference;

                foreach (var target in Targets.Where(a => a.LibraryReference == reference))
                {
                    target.IsTarget.Value = true;
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
        }

        /// <summary>
        /// Unchecks the items that share the selected item's library, but skips those initially
        /// targeted, so the original selection can never be cleared.
        /// </summary>
        private void _event_include_same_part_other_gates_off()
        {
            try
            {
                if (SelectedTarget.Value == null)
                    return;

                string reference = SelectedTarget.Value.LibraryReference;

                foreach (var target in Targets.Where(a => a.LibraryReference == reference))
                {
                    if (!target.IsInitiallyTarget)
                        target.IsTarget.Value = false;
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
        }

        /// <summary>
        /// Toggles all non-initial items together. If every one of them is checked, all are
        /// unchecked; otherwise all are checked. Initially targeted items are never touched.
        /// </summary>
        private void _event_change_all_target_check()
        {
            try
            {
                // Starts true and is ANDed with each non-initial item's state. Example: three
                // extra items with two checked gives false, so all three become checked. With no
                // extra items it stays true and nothing changes.
                bool all_selected = true;
                foreach (var target in Targets)
                {
                    if (!target.IsInitiallyTarget)
                        all_selected &= target.IsTarget.Value;
                }

                foreach (var target in Targets)
                {
                    if (!target.IsInitiallyTarget)
                        target.IsTarget.Value = !all_selected;
                }
            }
            catch (Exception e)
            {
                ExceptionTool.Trap_ShowMessage(e);
            }
        }

        #endregion Event
        #region UI Helper

        /// <summary>
        /// UpdateAll and UpdateFromAll share one title, as do MultipleSelection and
        /// MultipleSelectionFromAll. An unknown type breaks into the debugger and leaves Title at
        /// its prior value.
        /// </summary>
        private void _set_title(Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType operation_type)
        {
            switch (operation_type)
            {
                case Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType.UpdateAll:
                case Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType.UpdateFromAll:
                    Title.Value = Renrano_.Message(LM.Menus.DialogATLSoptAll);
                    break;
                case Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType.MultipleSelection:
                case Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType.MultipleSelectionFromAll:
                    Title.Value = Renrano_.Message(LM.Menus.DialogATLSoptMultipleSelection);
                    break;
                case Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType.SingleSelection:
                    Title.Value = Renrano_.Message(LM.Menus.DialogATLSoptSingleSelection);
                    break;
                case Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType.EditDisplayColumn:
                    Title.Value = Renrano_.Message(LM.Menus.DialogATLSoptEditColumn);
                    break;
                case Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType.CheckUseGates:
                    Title.Value = Renrano_.Message(LM.Menus.DialogATLSoptUseGate);
                    break;
                default:
                    Debugger.Break();
                    break;
            }
        }

        /// <summary>
        /// Builds two parts, a target text and a sector text, then formats them into one message
        /// for SameObjectText.
        /// </summary>
        private void _set_context(Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType operation_type)
        {
            string target_text = string.Empty;
            string sector_text = string.Empty;

            switch (operation_type)
            {
                case Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType.UpdateAll:
                    {
                        // Only UpdateAll combines two messages, joined with a comma, into the
                        // target text.
                        var text = string.Join(",", new string[]{
                                Renrano_.Message(LM.String.UpdateTarget),
                                Renrano_.Message(LM.String.LibraryWillBeUpdated)});

                        target_text = text;
                        sector_text = Renrano_.Message(LM.String.All);
                        break;
                    }
                case Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType.UpdateFromAll:
                    {
                        target_text = Renrano_.Message(LM.String.UpdateTarget);
                        sector_text = Renrano_.Message(LM.String.All);
                        break;
                    }
                case Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType.MultipleSelection:
                case Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType.MultipleSelectionFromAll:
                    {
                        target_text = Renrano_.Message(LM.String.UpdateTarget);
                        sector_text = Renrano_.Message(LM.String.Others);
                        break;
                    }
                case Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType.SingleSelection:
                    {
                        target_text = Renrano_.Message(LM.String.UpdateSelectedTarget);
                        sector_text = Renrano_.Message(LM.String.All);
                        break;
                    }
                case Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType.EditDisplayColumn:
                    {
                        target_text = Renrano_.Message(LM.String.DisplayColumn);
                        sector_text = Renrano_.Message(LM.String.All);
                        break;
                    }
                case Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType.CheckUseGates:
                    {
                        target_text = Renrano_.Message(LM.String.DisplayColumn);
                        sector_text = Renrano_.Message(LM.String.Others);
                        break;
                    }
                // Returns before the final assignment, so SameObjectText stays unset for an
                // unknown type.
                default:
                    Debugger.Break();
                    return;
            }

            SameObjectText.Value = Renrano_.Message(LM.String.UsedInSameTarget, target_text, sector_text);
        }

        private bool _is_use_gate_reference(Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType type)
        {
            if (type == Renrano.Interface.UI.Dialog.Type.TargetLibraryScopeOption.OperationType.UpdateAll)
                return true;
            return false;
        }

        private string _convert_attribute_view_name(string name) => DefinitionedAttribute.ToViewName(name);

        #endregion UI Helper

        #region UI Control

        /// <summary>
        /// Stores each column as "key,text" under the "Column" meta entry. When no cache can be
        /// loaded, nothing is saved.
        /// </summary>
        private void _save_ui()
        {
            var cache = Cache.Load(UiTag);

            cache?.SetMetaValues("Column", Columns.Select(o => o.ColumnKey.Key + "," + o.ColumnText));

            cache?.Save();
        }

        /// <summary>
        /// Reads back the "key,text" pairs written by _save_ui. With no cache at all, the dialog
        /// starts with no columns and defaults are not applied.
        /// </summary>
        private void _load_ui()
        {
            var cache = Cache.Load(UiTag);
            if (cache != null)
            {
                var columns = cache.GetMetaValues("Column");

                foreach (var info in columns.Tap())
                {
                    var map = info.Split(',');

                    // An entry that does not split into exactly two parts is skipped. Example:
                    // "Value,Value" is restored, but a column text containing a comma, such as
                    // "Key,A,B", splits into three parts and is dropped.
                    if (map.Length == 2)
                    {
                        string column_name = map[0];
                        string column_text = map[1];

                        // A key already present is ignored, so duplicate saved entries produce a
                        // single column.
                        if (!Columns.Any(column => column.ColumnKey.Equals(new ColumnKey2(column_name))))
                        {
                            Columns.Add(new ColumnDefinition(column_name, column_text));
                        }
                    }
                }

                // Falls back to the defaults only when the cache exists but yields no usable
                // column.
                if (!Columns.Any())
                    _set_default_columns();
            }
        }

        /// <summary>
        /// Default layout is two columns, component file name then value, keyed by the attribute's
        /// ToString text and titled with its view name.
        /// </summary>
        private void _set_default_columns()
        {
            Columns.Add(new ColumnDefinition(
                                    DefinitionedAttribute.ComponentFileName.ToString(),
                                    DefinitionedAttribute.ComponentFileName.ViewName));
            Columns.Add(new ColumnDefinition(
                                    DefinitionedAttribute.Value.ToString(),
                                    DefinitionedAttribute.Value.ViewName));
        }
        #endregion UI Control
    }
}
