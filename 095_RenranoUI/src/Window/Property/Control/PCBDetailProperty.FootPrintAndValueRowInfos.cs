/*
 * Supplies the property-panel rows of the PCB detail view that edit a footprint's assigned
 * footprint, its library footprint, plain integer and double values, the physical layer and the
 * layer type. The input-building rows create one control on first request and hand the same
 * instance back on later calls, and each control's change event calls FixValue. The _readValue
 * overrides fill a control from the current selection, and the _fixValue overrides write the
 * user's choice back only while the parent's IsSameHashCode holds. Both footprint rows keep a
 * display-name list and a path list at matching indexes, so a combo index maps straight to a path.
 * The layer-type row reuses the physical-layer row's combo box.
 */
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Web;
using Renrano.Interface.Manager;
using Renrano.UI.Dialog.SystemSetting.SettingPanel;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.UserControlLibrary;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using IOHeader = Renrano.Data.IO.Parts.Header;
using Parts = Renrano.Data.IO.Parts;
using FootPrint = Renrano.Data.PCB.FootPrint;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// PCBDetailProperty.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBDetailProperty : PCBPropertyControl
    {
        #region Class
        private partial class FootPrintAssignRowInfo : AbstractPCBObjectRowInfo
        {
            /// <summary>
            /// Fills FootprintItems and FootprintPaths for the active side of the first selected
            /// footprint, then selects the entry whose ID matches that side's active path. For
            /// example, if fp has A, B and C assigned, another selected footprint has A and C, and
            /// the database lookup for C fails, the first pass lists A only, the fallback appends B
            /// and C in brackets, and an active path of C selects index 2.
            /// </summary>
            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                // An empty selection returns before the lists are cleared, so the previous items
                // stay in place.
                if (objs.Keys.Count == 0) return;
                FootprintItems.Clear();
                FootprintPaths.Clear();
                FootPrint fp = objs[objs.Keys.First()] as FootPrint;
                // Any selected footprint with a different Path ends the read with both lists left
                // empty and no selection made.
                foreach (var v in objs.Objects) if ((v as FootPrint).Path != fp.Path) return;


                var assignedFootprints = fp.TopFootprints.AssignedFootprints;
                bool isTopAssign = _is_top_assign(fp);
                // The footprint's layer decides whether its top or bottom footprint set is listed
                // and searched for the active path.
                if (!isTopAssign) assignedFootprints = fp.BottomFootprints.AssignedFootprints;

                var another = objs.Objects.OfType<FootPrint>().Where(foot => !fp.Equals(foot)).ToArray();
                // With fp as the only selection, another is empty and every assigned footprint
                // with a valid header is kept.
                var io_headers = _get_ioheaders(another, assignedFootprints);
                // Touches the whole batch of headers in the cache before the per-header CachedDbAt
                // lookups below.
                Parts.CachedDbAt_Touch(io_headers);
                foreach (var v in io_headers)
                {
                    var obj = Parts.CachedDbAt(v) as Renrano.Data.IO.SQLite.SearchResult.Object;
                    // Headers with no database object or an unrecognized model are skipped here,
                    // which is what makes the two counts differ below.
                    if (obj is null) continue;
                    if (!PartsBase.IsKnownModel(obj.Model)) continue;
                    FootprintItems.Add(obj.Name);
                    FootprintPaths.Add(v.Path);
                }

                // converts holds the ID of each listed path at the same index, and it is used both
                // for duplicate checks and for finding the selected index.
                List<string> converts = new List<string>();
                foreach (var v in FootprintPaths) converts.Add(IOHeader.Path2ID(v));

                // The fallback runs only when at least one header was dropped; it then appends
                // every assigned footprint of fp whose ID is not yet listed, even one that is
                // absent from the other selections.
                if (io_headers.Count != FootprintItems.Count)
                {
                    foreach (var v in assignedFootprints)
                    {
                        string id = IOHeader.Path2ID(v.Path);
                        if (converts.Contains(id)) continue;
                        FootprintItems.Add(Renrano_.Message(LM.String.Str_Bracket, v.SerializedName));
                        FootprintPaths.Add(v.Path);
                        converts.Add(id);
                    }
                }

                var activePath = fp.TopFootprints.GetActivePath();
                if (!isTopAssign) activePath = fp.BottomFootprints.GetActivePath();

                // If no listed ID equals the active path's ID, the loop ends without touching
                // AssignComboBox.SelectedIndex.
                string applicationIndexID = IOHeader.Path2ID(activePath);
                for (int i = 0; i < converts.Count; ++i)
                {
                    if (converts.At(i) != applicationIndexID) continue;
                    AssignComboBox.SelectedIndex = i; return;
                }
            }
            /// <summary>
            /// The row is enabled only for the footprint item type.
            /// </summary>
            protected override BigInteger EnableItemBit => Renrano.Type.PCBItemType.FootPrint.ToBit();
            public override string Name => LM.GetResource(LM.String.Str_FootPrint);
            /// <summary>
            /// Turns the assigned footprints into headers, keeping only those found in the
            /// active-side list of every other selected footprint and for which IOHeader.Create
            /// returns a header.
            /// </summary>
            protected List<IOHeader> _get_ioheaders(IEnumerable<FootPrint> other_select_objects, List<IAssignedFootprint> assigned_footprints)
            {
                List<IOHeader> io_headers = new List<IOHeader>();
                foreach (var v in assigned_footprints)
                {
                    if (!_is_exist_in_other_assign(other_select_objects, v)) continue;
                    IOHeader io_header = IOHeader.Create(v.Path);
                    if (io_header is null) continue;
                    io_headers.Add(io_header.TouchSpatialUnknown());
                }
                return io_headers;
            }
            /// <summary>
            /// Returns true when every selected footprint has a non-empty LibraryPath; objects that
            /// are not footprints are ignored, and an empty selection also yields true.
            /// </summary>
            protected virtual bool _is_library(Renrano.Type.PCBDetailCmdExecuteType cm, PCBSelectedObjectDictionary objs)
            {
                foreach (var v in objs.Objects)
                {
                    FootPrint f = v as FootPrint;
                    if (f is null) continue;
                    if (!string.IsNullOrEmpty(f.LibraryPath)) continue;
                    return false;
                }
                return true;
            }
            /// <summary>
            /// Returns true only if the footprint's QID appears in the active-side assigned list of
            /// each other selected footprint, stopping at the first miss; with no other footprints
            /// it returns true.
            /// </summary>
            private bool _is_exist_in_other_assign(IEnumerable<FootPrint> other_select_objects, IAssignedFootprint footprint)
            {
                bool check = true;
                foreach (var v in other_select_objects)
                {
                    var assignedFootprints = v.TopFootprints.AssignedFootprints;
                    if (!_is_top_assign(v)) assignedFootprints = v.BottomFootprints.AssignedFootprints;

                    if (!_contains_qid(footprint.Path.ToQID(), assignedFootprints))
                    {
                        check = false;
                        break;
                    }
                }
                return check;
            }
            /// <summary>
            /// Linear scan that compares QIDs derived from each path, so two different path strings
            /// that map to the same QID count as a match.
            /// </summary>
            private bool _contains_qid(Data.QID.QID qid, List<IAssignedFootprint> source)
            {
                bool check = false;
                foreach (var v in source)
                {
                    if (v.Path.ToQID() == qid)
                    {
                        check = true;
                        break;
                    }
                }
                return check;
            }
            /// <summary>
            /// Layer 1 always uses the top set, layer 255 uses the top set unless
            /// UseBottomFootprint is set, and any other layer uses the bottom set.
            /// </summary>
            private bool _is_top_assign(FootPrint fp)
            {
                switch (fp.Layer)
                {
                    case 1: return true;
                    case 255: return !fp.UseBottomFootprint;
                    default: return false;
                }
            }
        }
        /// <summary>
        /// Same listing logic as the base row, but always reads the top footprint set and writes
        /// the choice through a library command.
        /// </summary>
        private class LibraryFootPrintRowInfo : FootPrintAssignRowInfo
        {
            protected ComboBox LibraryComboBox;
            /// <summary>
            /// libraryNames is the combo's ItemsSource, and libraryPaths holds the path at the same
            /// index for _fixValue.
            /// </summary>
            private ObservableCollection<string> libraryNames = new ObservableCollection<string>();
            private List<string> libraryPaths = new List<string>();
            /// <summary>
            /// The row is visible only when _is_not_library returns true for the selection.
            /// </summary>
            public LibraryFootPrintRowInfo(PCBPropertyControl parent) : base(parent) => CustomVisibleFunc = _is_not_library;
            public override UIElement CreateInputElement()
            {
                if (LibraryComboBox is null)
                {
                    // The SelectionChanged handler is attached only once, when the combo is first
                    // built.
                    LibraryComboBox = new ComboBox() { ItemsSource = libraryNames };
                    LibraryComboBox.SelectionChanged += (a, b) => FixValue();
                }
                return LibraryComboBox;
            }
            protected override void OnVisible()
            {
                base.OnVisible();
            }
            protected override void _fixValue()
            {
                // No selection, for example while the list is empty, means there is nothing to
                // apply.
                if (LibraryComboBox.SelectedIndex < 0) return;
                if (!_parent.IsSameHashCode) return;
                // The per-footprint commands run inside one multi-entry command section, and
                // Refresh runs only after that section is disposed.
                using (var dis = _parent.DataCore.CreateSection_SheetMultiEntryCommand())
                {
                    string application_path = libraryPaths[LibraryComboBox.SelectedIndex];
                    foreach (var v in _parent.DataCore.TempDataManager.SelectedObjects.SymbolIDs.ToArray())
                    {
                        FootPrint fp = _parent.DataCore.DataManager.Objects[v] as FootPrint;
                        // Each selected footprint receives the chosen library path together with
                        // its own current bottom active path.
                        _parent.DataCore.CommandManager.Commands.SetActiveFootprintToLibrary.Exucecute(
                            v,
                            application_path,
                            fp.BottomFootprints.GetActivePath());
                    }
                }
                _parent.DataCore.CommandManager.Commands.Refresh.Exucecute();
            }
            /// <summary>
            /// Reads like the base row's _readValue but ignores the layer and always lists the top
            /// footprint set and selects the top active path.
            /// </summary>
            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                if (objs.Keys.Count == 0) return;
                libraryNames.Clear();
                libraryPaths.Clear();
                FootPrint fp = objs[objs.Keys.First()] as FootPrint;
                foreach (var v in objs.Objects) if ((v as FootPrint).Path != fp.Path) return;


                var assignedFootprints = fp.TopFootprints.AssignedFootprints;

                var another = objs.Objects.OfType<FootPrint>().Where(foot => !fp.Equals(foot)).ToArray();
                var io_headers = _get_ioheaders(another, assignedFootprints);
                Parts.CachedDbAt_Touch(io_headers);
                foreach (var v in io_headers)
                {
                    var obj = Parts.CachedDbAt(v) as Renrano.Data.IO.SQLite.SearchResult.Object;
                    if (obj is null) continue;
                    if (!PartsBase.IsKnownModel(obj.Model)) continue;
                    libraryNames.Add(obj.Name);
                    libraryPaths.Add(v.Path);
                }

                List<string> converts = new List<string>();
                foreach (var v in libraryPaths) converts.Add(IOHeader.Path2ID(v));

                if (io_headers.Count != libraryNames.Count)
                {
                    foreach (var v in assignedFootprints)
                    {
                        string id = IOHeader.Path2ID(v.Path);
                        if (converts.Contains(id)) continue;
                        libraryNames.Add(Renrano_.Message(LM.String.Str_Bracket, v.SerializedName));
                        libraryPaths.Add(v.Path);
                        converts.Add(id);
                    }
                }

                var activePath = fp.TopFootprints.GetActivePath();

                string applicationIndexID = IOHeader.Path2ID(activePath);
                for (int i = 0; i < converts.Count; ++i)
                {
                    if (converts.At(i) != applicationIndexID) continue;
                    LibraryComboBox.SelectedIndex = i; return;
                }
            }
            protected override BigInteger EnableItemBit => Renrano.Type.PCBItemType.FootPrint.ToBit();
            public override string Name => LM.GetResource(LM.String.Str_FootPrint);
            /// <summary>
            /// Returns true when no selected footprint has a LibraryPath; objects that are not
            /// footprints are ignored, and an empty selection yields true.
            /// </summary>
            private bool _is_not_library(Renrano.Type.PCBDetailCmdExecuteType cm, PCBSelectedObjectDictionary objs)
            {
                foreach (var v in objs.Objects)
                {
                    FootPrint f = v as FootPrint;
                    if (f is null) continue;
                    if (string.IsNullOrEmpty(f.LibraryPath)) continue;
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Generic integer row whose name, enable mask and read and write logic come from the
        /// constructor, so one class serves many properties.
        /// </summary>
        private class IntegerValueRowInfo : AbstractPCBObjectRowInfo
        {
            protected NumberUpDownText NumberInput;
            /// <summary>
            /// readValueFunc reads one object's value; setValueAction applies the entered value to
            /// the whole selection through the data core.
            /// </summary>
            private Func<IPCBDataCore, AbstractData, int> readValueFunc;
            private Action<IPCBDataCore, int> setValueAction;
            private string rowName;
            private BigInteger enableBit;
            public override string Name => rowName;
            public IntegerValueRowInfo(PCBPropertyControl parent, string name, BigInteger enableItemBit, Func<IPCBDataCore, AbstractData, int> readFunc,
                Action<IPCBDataCore, int> setFunc) : base(parent)
            {
                rowName = name;
                enableBit = enableItemBit;
                readValueFunc = readFunc;
                setValueAction = setFunc;
            }
            public override UIElement CreateInputElement()
            {
                // Returns the existing control so that repeated calls never attach a second
                // FixedValueChanged handler.
                if (NumberInput is object) return NumberInput;
                NumberInput = new NumberUpDownText() { CurrentUnit = null };
                NumberInput.FixedValueChanged += (a, b) => FixValue();
                return NumberInput;
            }
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode) setValueAction(_parent.DataCore, (int)NumberInput.Value);
            }
            /// <summary>
            /// Shows the common value of all selected objects or blanks the field; when a value
            /// differs, FixedValue is left as it was.
            /// </summary>
            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                if (objs.Keys.Count == 0) return;
                int value = readValueFunc(core, objs[objs.Keys.First()]);
                // The loop reads the first object again, which matches itself, so a single
                // selection always shows its value.
                foreach (var v in objs.Objects)
                {
                    if (value != readValueFunc(core, v)) { NumberInput.IsBlank = true; return; }
                }
                NumberInput.FixedValue = value;
            }
            protected override BigInteger EnableItemBit => enableBit;
        }
        /// <summary>
        /// Same scheme as the integer row but for double values.
        /// </summary>
        private class DoubleValueRowInfo : AbstractPCBObjectRowInfo
        {
            protected NumberUpDownText NumberInput;
            private Func<IPCBDataCore, AbstractData, double> readValueFunc;
            private Action<IPCBDataCore, double> setValueAction;
            private string rowName;
            private BigInteger enableBit;
            public override string Name => rowName;
            public DoubleValueRowInfo(PCBPropertyControl parent, string name, BigInteger enableItemBit, Func<IPCBDataCore, AbstractData, double> readFunc,
                Action<IPCBDataCore, double> setFunc) : base(parent)
            {
                rowName = name;
                enableBit = enableItemBit;
                readValueFunc = readFunc;
                setValueAction = setFunc;
            }
            public override UIElement CreateInputElement()
            {
                if (NumberInput is object) return NumberInput;
                NumberInput = new NumberUpDownText() { CurrentUnit = null };
                NumberInput.FixedValueChanged += (a, b) => FixValue();
                return NumberInput;
            }
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode) setValueAction(_parent.DataCore, (double)NumberInput.Value);
            }
            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                if (objs.Keys.Count == 0) return;
                double value = readValueFunc(core, objs[objs.Keys.First()]);
                foreach (var v in objs.Objects)
                {
                    // The comparison is exact, so values like 0.1 + 0.2 and 0.3 count as different
                    // and blank the field.
                    if (value != readValueFunc(core, v)) { NumberInput.IsBlank = true; return; }
                }
                // The cast to decimal throws for NaN, infinity or magnitudes beyond decimal's
                // range.
                NumberInput.FixedValue = (decimal)value;
            }
            protected override BigInteger EnableItemBit => enableBit;
        }
        public class PhysicalLayerRowInfo : AbstractPCBObjectRowInfo
        {
            protected EditPhysicalLayerComboBox _input;
            public override string Name => LM.GetResource(LM.String.Str_Layer);
            /// <summary>
            /// The mask is BigInteger.MaxValue with the bits of rats, pad stacks, via stacks,
            /// panels, error marks and mount points cleared.
            /// </summary>
            protected override BigInteger EnableItemBit => BigInteger.MaxValue & ~Renrano.Type.PCBItemType.Rat.ToBit() &
                ~Renrano.Type.PCBItemType.PadStack.ToBit() & ~Renrano.Type.PCBItemType.ViaStack.ToBit() & ~Renrano.Type.PCBItemType.Panel.ToBit() & ~Renrano.Type.PCBItemType.ErrorMark.ToBit() &
                ~Renrano.Type.PCBItemType.MountPoint.ToBit();
            public PhysicalLayerRowInfo(PCBPropertyControl parent) : base(parent)
            {
                // Subscribes to the static layer-stack event so the combo items are rebuilt
                // whenever the layer stack is edited.
                PCBLayerSettingPanel.LayerStackEdited += new PCBLayerSettingPanel.LayerEditedEvent(PCBLayerSettingPanel_LayerStackEdited);
            }

            public override UIElement CreateInputElement()
            {
                if (_input is not null) return _input;
                _input = new EditPhysicalLayerComboBox();
                _input.SelectedLayerNoChanged += (a, b) => FixValue();
                return _input;
            }
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode) _parent.CommandManager.Commands.SetSelectedObjectsLayer.Exucecute(_input.SelectedLayerNo);
            }
            protected virtual void SelectedLayerNoChanged(object sender, RoutedPropertyChangedEventArgs<int> e)
            {
            }
            /// <summary>
            /// Loads the layer stack, disables the combo when the selected types disagree on
            /// CanPlacePhysicalLayer, and shows the shared layer or a mixed marker; cutouts or
            /// dynamic copper with a parent disable it at the end.
            /// </summary>
            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                _input.LayerStack = core.Environment.LayerSetting;
                _input.IsEnabled = true;
                if (objs.Keys.Count == 0) return;
                HashSet<Renrano.Type.PCBItemType> types = new HashSet<Renrano.Type.PCBItemType>();
                foreach (var v in objs.Objects) types.Add(v.ItemType);

                // A single type needs no check; with several types, one that differs from the
                // first in CanPlacePhysicalLayer disables the combo and ends the read.
                if (types.Count > 1)
                {
                    var check_type = PCBItemType_.CanPlacePhysicalLayer(types.First());
                    foreach (var t in types)
                    {
                        if (check_type == PCBItemType_.CanPlacePhysicalLayer(t)) continue;
                        _input.IsEnabled = false;
                        return;
                    }
                }

                // Layers are compared through GetValue, so an override changes both the value
                // shown and the test for mixed layers.
                int layerNo = GetValue(objs[objs.Keys.First()]);
                bool layersDiffer = false;
                foreach (var v in objs.Objects)
                {
                    if (layerNo == GetValue(v)) continue;
                    layersDiffer = true;
                    break;
                }
                if (layersDiffer)
                {
                    _input.IsEnabled = true;
                    // DoFilter uses the first type the HashSet yields, and int.MaxValue is set
                    // instead of any common layer number.
                    _input.DoFilter(types.First());
                    _input.SelectedLayerNo = int.MaxValue;
                }
                else
                {
                    _input.IsEnabled = true;
                    _input.DoFilter(types.First());

                    if (_input.SelectedLayerNo == layerNo)
                    {
                        // Nudge the selection off layerNo first so the later assignment to layerNo is a
                        // real change and the combo refreshes for the new filter; step up when a
                        // next item exists, else step down.
                        if (_input.Items.Count > _input.SelectedLayerNo + 1) _input.SelectedLayerNo++;
                        else _input.SelectedLayerNo--;
                    }
                    _input.SelectedLayerNo = layerNo;
                    // The combo stays enabled unless ReadOnlyLibraryInSheet reports the selection
                    // as read-only.
                    _input.IsEnabled = !ReadOnlyLibraryInSheet(core, objs);
                }

                // These last checks run after the layer is shown and override the enabled state
                // set above.
                if (objs.CutoutIDs.Count > 0)
                {
                    _input.IsEnabled = false; return;
                }
                // Only dynamic copper whose ParentData is not null disables the combo.
                var grp = objs.Objects.OfType<DynamicCopper>().GroupBy(copper => copper.ParentData).ToArray().Where(grp => !(grp.Key is null));
                if (grp.Any()) _input.IsEnabled = false;
            }
            protected virtual int GetValue(AbstractData obj) => obj.SharedLayer;
            /// <summary>
            /// The null-conditional call covers an edit event that arrives before the combo has
            /// been created.
            /// </summary>
            private void PCBLayerSettingPanel_LayerStackEdited() => _input?.RefreshItems();
        }
        public partial class LayerTypeRowInfo : AbstractPCBObjectRowInfo
        {
            protected EditCurrentLayerTypeComboBox _input;
            /// <summary>
            /// Kept so the layer-type combo can be tied to the same physical-layer combo instance.
            /// </summary>
            private PhysicalLayerRowInfo physicalLayerRow;
            public override string Name => LM.GetResource(LM.String.Str_LayerType);
            /// <summary>
            /// The mask clears net items, rats, footprints, pad and via stacks, connection points,
            /// restricted, design-rule and assembly areas, panels, error marks and mount points.
            /// </summary>
            protected override BigInteger EnableItemBit => BigInteger.MaxValue & ~AbstractPCBRowInfo.NetItemBit &
                ~Renrano.Type.PCBItemType.Rat.ToBit() & ~Renrano.Type.PCBItemType.FootPrint.ToBit() & ~Renrano.Type.PCBItemType.PadStack.ToBit() & ~Renrano.Type.PCBItemType.ViaStack.ToBit() & ~Renrano.Type.PCBItemType.ConnectionPoint.ToBit() & ~RestrictedAreaItemBit &
                ~Renrano.Type.PCBItemType.DesignRuleArea.ToBit() & ~Renrano.Type.PCBItemType.AssemblyArea.ToBit() & ~Renrano.Type.PCBItemType.Panel.ToBit() & ~Renrano.Type.PCBItemType.ErrorMark.ToBit() &
                ~Renrano.Type.PCBItemType.MountPoint.ToBit();
            public LayerTypeRowInfo(PCBPropertyControl parent, PhysicalLayerRowInfo relative) : base(parent)
            {
                physicalLayerRow = relative;
            }

            public override UIElement CreateInputElement()
            {
                if (_input is not null) return _input;
                _input = new EditCurrentLayerTypeComboBox();
                // CreateInputElement on the physical row returns its cached combo, or builds it if
                // needed, so both rows share one EditPhysicalLayerComboBox.
                _input.Initalize(physicalLayerRow.CreateInputElement() as EditPhysicalLayerComboBox);
                _input.SelectionLayerTypeChanged += (a, b) => FixValue();
                return _input;
            }
        }
        #endregion
    }
}
