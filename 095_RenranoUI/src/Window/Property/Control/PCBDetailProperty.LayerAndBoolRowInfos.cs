/*
 * Builds the rows of the PCB detail property panel, each nested in PCBDetailProperty and derived
 * from AbstractPCBObjectRowInfo. Each row creates its WPF input element once and returns the
 * cached one on later calls. _readValue fills that element from the current selection and shows a
 * blank or mixed state when the selected objects disagree. _fixValue writes the user's edit back
 * through a delegate or command, and most editable rows do so only while the parent's
 * IsSameHashCode is true. PatternBoolRowInfo also depends on another row's plane-filled-type combo
 * box and title check box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Windows;
using System.Windows.Controls;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.Utility;
using Renrano.Utility.Calc;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using static System.LM;
using QString = System.LM.String;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// PCBDetailProperty.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBDetailProperty : PCBPropertyControl
    {
        public partial class LayerTypeRowInfo : AbstractPCBObjectRowInfo
        {
            /// <summary>
            /// Applies the chosen layer type to the whole selection, then issues a Refresh command;
            /// nothing happens while the parent's IsSameHashCode is false.
            /// </summary>
            protected override void _fixValue()
            {
                if (!_parent.IsSameHashCode)
                    return;
                // The using block wraps the layer-type change in a multi-entry command section,
                // and Refresh runs only after that section has been disposed.
                using (var cmd = _parent.DataManager.BelongDataCore.CreateSection_SheetMultiEntryCommand())
                    _parent.CommandManager.Commands.SetSelectedObjectsLayerType.Exucecute(_input.SelectedLayerType);
                _parent.CommandManager.Commands.Refresh.Exucecute();
            }

            /// <summary>
            /// An empty selection leaves the input untouched, including its layer stack. Otherwise
            /// the input is given the current layer stack before its enabled state and selected
            /// value are decided.
            /// </summary>
            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                if (objs.Keys.Count == 0)
                    return;
                _input.LayerStack = core.Environment.LayerSetting;
                {
                    // Editing starts enabled unless the selection holds read-only library data in
                    // the sheet, and is then disabled if any selected object's SharedLayer differs
                    // from the first object's.
                    _input.IsEnabled = !ReadOnlyLibraryInSheet(core, objs);
                    var a = objs[objs.Keys.First()].SharedLayer;
                    foreach (var obj in objs.Objects)
                        if (a != obj.SharedLayer)
                        {
                            _input.IsEnabled = false;
                            break;
                        }
                }
                {
                    // Every object's layer type is compared with the first object's, and the flag
                    // below becomes true at the first mismatch. A mixed selection therefore shows
                    // an empty layer type, while a uniform one refreshes the input before
                    // selecting the shared value s.
                    var s = GetValue(objs[objs.Keys.First()]);
                    bool isSame = false;
                    foreach(var obj in objs.Objects)
                    {
                        if (s != GetValue(obj))
                        {
                            isSame = true;
                            break;
                        }
                    }
                    if (isSame)
                        _input.SelectedLayerType = string.Empty;
                    else
                    {
                        _input.Refresh();
                        _input.SelectedLayerType = s;
                    }
                }

                // Any cutout in the selection disables the row, whatever the checks above decided;
                // because this check runs last, it overrides them.
                if (objs.CutoutIDs.Count > 0)
                {
                    _input.IsEnabled = false;
                    return;
                }
            }

            /// <summary>
            /// Derived rows can override this to compare another string property while reusing the
            /// read logic above.
            /// </summary>
            protected virtual string GetValue(AbstractData obj) => obj.SharedLayerType;
        }
        /// <summary>
        /// Offers pad-layer view entries in a ComboBox. Each entry pairs a layer number and a tag
        /// with a display name, and the constructor's delegates map an object to a (number, tag)
        /// pair and write a chosen pair back.
        /// </summary>
        public class TargetLayerRowInfo : AbstractPCBObjectRowInfo
        {
            protected ComboBox _input;
            protected LayerStack _layer_stack;
            private Func<IPCBDataCore, AbstractData, Pair<int, string>> readFunc;
            private Action<IPCBDataCore, int, string> setFunc;

            /// <summary>
            /// After _set_target_layer_list runs, the two lists are parallel: layerNames[i] is
            /// padLayerEntries[i].Type3.
            /// </summary>
            private List<Pair<int, string, string>> padLayerEntries = new List<Pair<int, string, string>>();
            private List<string> layerNames = new List<string>();

            private string rowName;
            public override string Name => rowName;
            private BigInteger enableBits;
            protected override BigInteger EnableItemBit => enableBits;

            public TargetLayerRowInfo(PCBPropertyControl parent, string name, BigInteger enable_item_bit, Func<IPCBDataCore, AbstractData, Pair<int, string>> read_func, Action<IPCBDataCore, int, string> set_func) : base(parent)
            {
                rowName = name;
                enableBits = enable_item_bit;
                readFunc = read_func;
                setFunc = set_func;
            }

            /// <summary>
            /// The ComboBox is built once, with the list filled while ItemsSource is null and then
            /// attached. SelectionChanged forwards every change to FixValue, so it may also fire
            /// when _readValue sets SelectedIndex.
            /// </summary>
            public override UIElement CreateInputElement()
            {
                if (_input != null)
                    return _input;
                _input = new ComboBox() { ItemsSource = null };
                _set_target_layer_list();
                _input.ItemsSource = layerNames;
                _input.UpdateLayout();
                _input.SelectionChanged += (a, b) => FixValue();
                return _input;
            }

            /// <summary>
            /// These hold the last known (layer number, tag) pair and its index in layerNames;
            /// _set_target_layer_list uses the pair to find the entry to reselect after a rebuild.
            /// </summary>
            private int layerNumber;
            private string layerTag;
            private int selectedIndex;

            /// <summary>
            /// The guards test selectedIndex as stored by the last read or rebuild, before it is
            /// replaced by the combo's current index. The first entry whose display name starts
            /// with the selected name is used, because IndexOf == 0 is a prefix test, so "A"
            /// matches "AB" if that entry comes first. If nothing matches, the previously stored
            /// layerNumber and layerTag are sent unchanged.
            /// </summary>
            protected override void _fixValue()
            {
                if (!_parent.IsSameHashCode)
                    return;
                if (_input.ItemsSource is null)
                    return;
                if (selectedIndex < 0)
                    return;
                if (layerNames.Count <= selectedIndex)
                    return;
                selectedIndex = _input.SelectedIndex;
                string s = (selectedIndex < layerNames.Count) ? layerNames[selectedIndex] : string.Empty;
                foreach (var p in padLayerEntries)
                    if(p.Type3.ToString().IndexOf(s) == 0)
                    {
                        layerNumber = p.Type1;
                        layerTag = p.Type2;
                        break;
                    }
                setFunc(_parent.DataCore, layerNumber, layerTag);
            }

            /// <summary>
            /// Rebuilds the list from the current layer stack, then selects the entry matching the
            /// selection's (number, tag) pair. If any object's pair differs from the first
            /// object's, it returns before selecting anything or updating the stored pair.
            /// </summary>
            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                _layer_stack = core.Environment.LayerSetting;
                {
                    // ItemsSource is detached while the same layerNames list is cleared and
                    // refilled, then reattached, because a List<T> raises no collection-change
                    // notifications the ComboBox could follow.
                    _input.ItemsSource = null;
                    _set_target_layer_list();
                }
                _input.ItemsSource = layerNames;

                var s = readFunc(core, objs[objs.Keys.First()]);
                foreach(var o in objs.Objects)
                {
                    var p = readFunc(core, o);
                    if (p.Type1 != s.Type1 || p.Type2 != s.Type2)
                        return;
                }

                // If no entry matches the shared pair, SelectedIndex is left as it is, but the
                // pair is still stored below for the next rebuild.
                foreach(var c in padLayerEntries)
                    if(c.Type1 == s.Type1 && c.Type2 == s.Type2)
                    {
                        selectedIndex = layerNames.IndexOf(c.Type3);
                        _input.SelectedIndex = selectedIndex;
                        break;
                    }

                layerNumber = s.Type1;
                layerTag = s.Type2;
                return;
            }

            /// <summary>
            /// Refills padLayerEntries and layerNames from the layer stack and computes
            /// selectedIndex for the stored pair. It does nothing until a layer stack has been
            /// read. With no match, l stays empty, IndexOf returns -1 unless a name is empty, and
            /// the index falls back to 0.
            /// </summary>
            private void _set_target_layer_list()
            {
                if (_layer_stack is null)
                    return;
                string l = string.Empty;
                int s = 0;
                if(_layer_stack is not null)
                {
                    layerNames.Clear();
                    padLayerEntries = _layer_stack.GetPadLayerView(false);
                    foreach (var p in padLayerEntries)
                    {
                        layerNames.Add(p.Type3);
                        if (p.Type1 == layerNumber && p.Type2 == layerTag)
                            l = p.Type3;
                    }
                    s = layerNames.IndexOf(l);
                }
                selectedIndex = (s >= 0) ? s : 0;
            }
        }
        /// <summary>
        /// Shows the number of selected objects as plain text; _fixValue is empty because nothing
        /// can be edited.
        /// </summary>
        public class SelectedCountRowInfo : AbstractPCBObjectRowInfo
        {
            internal TextBlock countTextBlock;

            public SelectedCountRowInfo(PCBPropertyControl parent) : base(parent) { }

            public override UIElement CreateInputElement()
            {
                if (countTextBlock != null)
                    return countTextBlock;
                countTextBlock = new TextBlock() { Padding = new Thickness(6, 0, 0, 0), VerticalAlignment = VerticalAlignment.Center };
                return countTextBlock;
            }
            protected override void _fixValue()
            {
            }
            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                countTextBlock.Text = objs.Objects.Count.ToString();
            }

            protected override BigInteger EnableItemBit => BigInteger.MaxValue;

            public override string Name => GetResource(QString.Str_SelectedIndex);
        }
        /// <summary>
        /// Shows the common item type of the selection, or a multi-select text when the selected
        /// objects differ; nothing can be edited.
        /// </summary>
        public class ObjectTypeRowInfo : AbstractPCBObjectRowInfo
        {
            internal TextBlock typeTextBlock;

            public ObjectTypeRowInfo(PCBPropertyControl parent) : base(parent) { }

            public override UIElement CreateInputElement()
            {
                if (typeTextBlock != null)
                    return typeTextBlock;
                typeTextBlock = new TextBlock() { Padding = new Thickness(6, 0, 0, 0), VerticalAlignment = VerticalAlignment.Center };
                return typeTextBlock;
            }
            protected override void _fixValue()
            {
            }
            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                if (objs.Keys.Count == 0)
                    return;
                var t = objs[objs.Keys.First()].ItemType;
                bool s = false;
                // s marks a first object that is a footprint with a library path, which adds the
                // read-only label to the type text.
                if(t == PCBItemType.FootPrint)
                {
                    if (!string.IsNullOrEmpty((objs[objs.Keys.First()] as FootPrint).LibraryPath))
                        s = true;
                }

                // Multi-select is shown when any object has a different type, or when the first
                // footprint has a library path and another one does not. A selection whose first
                // footprint lacks a path still shows the plain type, even if later footprints have
                // one.
                foreach(var item in objs.Objects)
                {
                    if(t != item.ItemType)
                    {
                        typeTextBlock.Text = GetResource(QString.Str_MultiSelect);
                        return;
                    }
                    if (s && string.IsNullOrEmpty((item as FootPrint).LibraryPath))
                    {
                        typeTextBlock.Text = GetResource(QString.Str_MultiSelect);
                        return;
                    }
                }
                typeTextBlock.Text = s ? $"{t.ToDescription()} {Renrano_.Message(QString.Str_ReadOnly)}" : t.ToDescription();
            }

            protected override BigInteger EnableItemBit => BigInteger.MaxValue;

            public override string Name => GetResource(QString.Type);
        }
        /// <summary>
        /// Displays the total length of the selected routes in a read-only box; _fixValue returns
        /// at once, so edits are never written back.
        /// </summary>
        public class SelectedNetLengthInfo : AbstractPCBObjectRowInfo
        {
            protected EditDuTextBox _input;

            public SelectedNetLengthInfo(PCBPropertyControl parent) : base(parent) { }

            public override UIElement CreateInputElement()
            {
                if (_input != null)
                    return _input;
                _input = new EditDuTextBox()
                {
                    VerticalAlignment = VerticalAlignment.Center,
                    IsReadOnly = true,
                };
                // Binding the unit lets the shown length follow the panel's current unit.
                // FixedValueChanged reaches only the empty _fixValue.
                _input.SetBinding(NumberText.CurrentUnitProperty, GetUnitBind());
                _input.FixedValueChanged += (a, b) => FixValue();
                return _input;
            }
            protected override void _fixValue()
            {
                return;
            }
            /// <summary>
            /// For a PolyRoute, the distance between points i and i+1 is added for every handle not
            /// marked None. Route and ArcRoute add GetLength, and other item types add nothing. For
            /// example, polyroute segments of 500 and 300 plus a Route of 200 total 1000. An empty
            /// selection leaves the previous value in place.
            /// </summary>
            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                if (!objs.Keys.Any())
                    return;
                long l = 0;
                foreach (var obj in objs.Objects)
                    if (obj.ItemType == PCBItemType.PolyRoute)
                        for (int i = 0; i < obj.HandleTypes.Length; i++)
                        {
                            // A handle marked None starts no segment, so the span from that point
                            // to the next one is skipped.
                            if (obj.HandleTypes[i] == ItemHandleType.None)
                                continue;
                            long x1 = obj.SharedPointXs[i];
                            long y1 = obj.SharedPointYs[i];
                            long x2 = obj.SharedPointXs[i + 1];
                            long y2 = obj.SharedPointYs[i + 1];
                            long s = GetDistance.PointToPoint(x1, y1, x2, y2);
                            l += s;
                        }
                    else if(obj.ItemType.EqualsAny(PCBItemType.Route,PCBItemType.ArcRoute))
                        l+= obj.GetLength();
                // The summed long value goes to the box as a decimal without any scaling here.
                _input.FixedValue = (decimal)l;
            }
            protected override BigInteger EnableItemBit => PCBDetailProperty.RouteItemBit;

            public override string Name => GetResource(QString.Str_RouteLength_NetLength);
        }

        /// <summary>
        /// A generic yes/no row whose reading, writing and optional read-only test come from
        /// delegates, with display texts for true and false. The shorter constructors set the
        /// edit-type bits to zero, and only the third one sets readonlyFunc.
        /// </summary>
        public class BoolRowInfo : AbstractPCBObjectRowInfo
        {
            protected EditSelectBoolComboBox _input;

            private Func<IPCBDataCore, AbstractData, bool> readFunc;
            private Action<IPCBDataCore, bool> setFunc;
            private Func<IEnumerable<AbstractData>, bool> readonlyFunc;

            private string rowName;
            private string trueText;
            private string falseText;
            private BigInteger enableItemBits;
            private BigInteger enableEditBits;

            public BoolRowInfo(PCBPropertyControl parent, string name, BigInteger enable_item_bit, BigInteger enable_edit_type_bit, Func<IPCBDataCore, AbstractData, bool> read_func, Action<IPCBDataCore, bool> set_func, string true_string, string false_string) : base(parent) 
            {
                rowName = name;
                enableItemBits = enable_item_bit;
                enableEditBits = enable_edit_type_bit;
                readFunc = read_func;
                setFunc = set_func;
                trueText = true_string;
                falseText = false_string;
            }
            public BoolRowInfo(PCBPropertyControl parent, string name, BigInteger enable_item_bit, Func<IPCBDataCore, AbstractData, bool> read_func, Action<IPCBDataCore, bool> set_func, string true_string, string false_string) : base(parent)
            {
                rowName = name;
                enableItemBits = enable_item_bit;
                enableEditBits = BigInteger.Zero;
                readFunc = read_func;
                setFunc = set_func;
                trueText = true_string;
                falseText = false_string;
            }

            public BoolRowInfo(PCBPropertyControl parent, string name, BigInteger enable_item_bit, Func<IPCBDataCore, AbstractData, bool> read_func, Action<IPCBDataCore, bool> set_func, Func<IEnumerable<AbstractData>,bool> readonly_func, string true_string, string false_string) : base(parent)
            {
                rowName = name;
                enableItemBits = enable_item_bit;
                enableEditBits = BigInteger.Zero;
                readFunc = read_func;
                setFunc = set_func;
                readonlyFunc = readonly_func;
                trueText = true_string;
                falseText = false_string;
            }

            public override UIElement CreateInputElement()
            {
                if (_input != null)
                    return _input;
                _input = new EditSelectBoolComboBox() { ItemTrueSource = trueText, ItemFalseSource = falseText };
                _input.SelectedBoolChanged += (a, b) => FixValue();
                return _input;
            }

            /// <summary>
            /// IsEnabled is reset first so that an earlier disable does not carry over. If any
            /// object's value differs from the first object's, SelectedBool becomes null and the
            /// method returns with the input still enabled.
            /// </summary>
            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                _input.IsEnabled = true;
                if (objs.Keys.Count == 0)
                    return;
                var s = readFunc(core, objs[objs.Keys.First()]);
                foreach (AbstractData o in objs.Objects)
                {
                    if (s != readFunc(core, o))
                    {
                        _input.SelectedBool = null;
                        return;
                    }
                }
                _input.SelectedBool = s;
                // DisableForce or read-only library data decides the enabled state. A
                // readonlyFunc, when given, then overrides that result, so a predicate returning
                // false enables the input even after DisableForce disabled it.
                if (DisableForce)
                    _input.IsEnabled = false;
                else 
                    _input.IsEnabled = !ReadOnlyLibraryInSheet(core, objs);
                if(readonlyFunc is not null)
                {
                    var isReadOnly = readonlyFunc(objs.Objects);
                    _input.IsEnabled = !isReadOnly;
                }
            }

            protected override BigInteger EnableItemBit => enableItemBits;
            protected override BigInteger EnableEditTypeBit => enableEditBits;

            /// <summary>
            /// Writes only while IsSameHashCode is true. SelectedBool.Value throws
            /// InvalidOperationException if SelectedBool is null, that is, if no value is chosen.
            /// </summary>
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                    setFunc(_parent.DataCore, _input.SelectedBool.Value);
            }
            public override string Name => rowName;
        }
        /// <summary>
        /// A yes/no row shown only while the related row's combo box selects the Pattern fill type.
        /// Its setter also receives whether the related row's title check box is checked. The base
        /// class gets a null setter because this class overrides _fixValue.
        /// </summary>
        public class PatternBoolRowInfo : BoolRowInfo
        {
            /// <summary>
            /// The related row's input is expected to be an EditPlaneFilledTypeComboBox and its
            /// title a TitleCheckBox; otherwise visibility keeps its current value and the flag
            /// passed to the setter is false.
            /// </summary>
            AbstractPCBObjectRowInfo relativeRow;

            private Func<IPCBDataCore, AbstractData, bool> readFunc;
            private Action<IPCBDataCore, bool, bool> setFunc;
            private Func<IEnumerable<AbstractData>, bool> readonlyFunc;

            private string rowName;
            private string trueText;
            private string falseText;
            private BigInteger enableItemBits;
            private BigInteger enableEditBits;
            public PatternBoolRowInfo(PCBPropertyControl parent, AbstractPCBObjectRowInfo relative, string name, BigInteger enable_item_bit, Func<IPCBDataCore, AbstractData, bool> read_func, Action<IPCBDataCore, bool, bool> set_func, Func<IEnumerable<AbstractData>, bool> readonly_func, string true_string, string false_string) : base(parent, name, enable_item_bit, read_func, null,true_string,false_string)
            {
                relativeRow = relative;

                rowName = name;
                enableItemBits = enable_item_bit;
                enableEditBits = BigInteger.Zero;
                readFunc = read_func;
                setFunc = set_func;
                readonlyFunc = readonly_func;
                trueText = true_string;
                falseText = false_string;
            }

            /// <summary>
            /// Subscribing to the related combo's fill-type changes recomputes visibility on each
            /// change, and visibility is also set once here so the initial state matches.
            /// </summary>
            public override UIElement CreateInputElement()
            {
                if (_input != null)
                    return _input;
                _input = new EditSelectBoolComboBox() { ItemTrueSource = trueText, ItemFalseSource = falseText };
                if(relativeRow.CreateInputElement() is EditPlaneFilledTypeComboBox type)
                    type.SelectedPlaneFilledTypeChanged += (a, b) => IsVisible = _is_visible_func();
                IsVisible = _is_visible_func();   
                _input.SelectedBoolChanged += (a, b) => FixValue();
                return _input;
            }

            /// <summary>
            /// Pattern makes the row visible, and the values are read first so the shown control is
            /// current; the row stays hidden when there is no DataCore. If the related input is not
            /// the expected combo, the current IsVisible is kept, and values are still read
            /// whenever it is true.
            /// </summary>
            private bool _is_visible_func()
            {
                bool temp = (relativeRow.CreateInputElement() is EditPlaneFilledTypeComboBox t) ? t.SelectedPlaneFilledType == PlaneFilledType.Pattern : IsVisible;

                if (temp)
                {
                    if (_parent.DataCore is not null)
                        ReadValue(_parent.DataCore, _parent.DataCore.TempDataManager.SelectedObjects);
                    else
                        return false;
                }
                
                return temp;
            }

            /// <summary>
            /// Works like the base read, with two differences: a selected object with Grid fill
            /// hides the row, and DisableForce is not checked. The Grid test applies only to
            /// objects visited before a mismatch causes the early return.
            /// </summary>
            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                _input.IsEnabled = true;
                if (objs.Keys.Count == 0)
                    return;
                var s = readFunc(core, objs[objs.Keys.First()]);
                foreach (AbstractData o in objs.Objects)
                {
                    if(o.SharedPlaneFilledType == PlaneFilledType.Grid)
                    {
                        IsVisible = false;
                    }
                    if (s != readFunc(core, o))
                    {
                        _input.SelectedBool = null;
                        return;
                    }
                }
                _input.SelectedBool = s;

                _input.IsEnabled = !ReadOnlyLibraryInSheet(core, objs);
                
                if (readonlyFunc is not null)
                {
                    var isReadOnly = readonlyFunc(objs.Objects);
                    _input.IsEnabled = !isReadOnly;
                }
            }

            /// <summary>
            /// The third argument is true only when the related row's title element is a
            /// TitleCheckBox that is checked; SelectedBool.Value has the same null requirement as
            /// in the base row.
            /// </summary>
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                    setFunc(_parent.DataCore, _input.SelectedBool.Value, ((relativeRow.CreateTitleElement() as TitleCheckBox) is TitleCheckBox t && t.IsChecked == true));
            }
        }

        public partial class DuTextRowInfo : AbstractPCBObjectRowInfo
        {
            /// <summary>
            /// The row name, item bit and delegates come from the constructor; readOnlyCheck is
            /// left null by this constructor.
            /// </summary>
            protected EditDuTextBox _input;

            private Func<IPCBDataCore, AbstractData, long> readFunc;
            private Action<IPCBDataCore, long> setFunc;
            private Func<IEnumerable<AbstractData>, bool> readOnlyCheck;

            private string rowName;
            private BigInteger enableBit;

            public DuTextRowInfo(PCBPropertyControl parent, string name, BigInteger enableItemBit, Func<IPCBDataCore, AbstractData, long> readFunc, Action<IPCBDataCore, long> setFunc) : base(parent)
            {
                rowName = name;
                enableBit = enableItemBit;
                this.readFunc = readFunc;
                this.setFunc = setFunc;
            }
        }
    }
}
