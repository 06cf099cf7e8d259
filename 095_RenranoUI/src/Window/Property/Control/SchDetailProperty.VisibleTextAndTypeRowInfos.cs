/*
 * Defines the row types of a schematic property grid. Each row derives from
 * SchRow.AbstractObjectRowInfo, builds its input and title controls lazily, fills them from the
 * selected objects in _readValue, and writes changes back in _fixValue only while the parent
 * reports IsSameHashCode. Most rows read the first selected object's value and compare it with
 * every object, showing a blank or indeterminate state when they differ. Reading and writing go
 * through delegates supplied by the creator of the row. The gate and symbol-group rows instead
 * issue commands inside a sheet multi-entry section and then run Refresh.
 */
using Renrano.Data;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Window.Property.Control;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using LM = System.LM;
using CheckBox = System.Windows.Controls.CheckBox;

#nullable disable
namespace Renrano.UI.Window.Property.Control;

public partial class SchDetailProperty : SchPropertyControl
{
    private partial class ComboSelectionRowInfo : SchRow.AbstractObjectRowInfo
    {
        /// <summary>
        /// True when the symbol's own gate number was missing from the library's gate list and was
        /// put at position 0 of gateNames, so every combo index is one higher than the library gate
        /// index.
        /// </summary>
        private bool gateInserted;

        protected override void _fixValue()
        {
            // Example: with gateInserted true, picking combo item 2 gives gate index 1, while
            // picking the inserted item 0 gives -1 and the method returns without issuing any
            // command.
            int gateIndex = GateComboBox.SelectedIndex - (gateInserted ? 1 : 0);
            if (GateComboBox.SelectedIndex < 0 || gateIndex < 0)
            {
                return;
            }
            var parent = _parent;
            if (parent.IsSameHashCode)
            {
                var dataCore = parent.DataCore;
                // The per-symbol commands run inside one multi-entry section, and Refresh runs
                // only after that section has been disposed.
                using (dataCore.CreateSection_SheetMultiEntryCommand())
                {
                    IDManager.Instance.GetUniqueID();
                    // Each selected symbol ID gets the same gate index.
                    int[] selectedSymbolIds = dataCore.TempDataManager.SelectedObjects.SymbolIDs.ToArray();
                    int[] symbolIdsToSet = selectedSymbolIds;
                    foreach (int symbolId in symbolIdsToSet)
                    {
                        dataCore.CommandManager.Commands.SetActiveGateIndexToLibrary.Exucecute(symbolId, gateIndex);
                    }
                }
                dataCore.CommandManager.Commands.Refresh.Exucecute();
            }
        }

        /// <summary>
        /// The row is shown only when exactly one object is selected and that symbol has a parent
        /// library. gateInserted and gateNames are reset before the list is rebuilt.
        /// </summary>
        protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
        {
            int count = objs.Keys.Count;
            if (count != 1)
            {
                IsVisible = false;
                return;
            }
            gateInserted = false;
            gateNames.Clear();
            Symbol symbol = null;
            foreach (int key in objs.Keys)
            {
                symbol = objs[key] as Symbol;
                if (symbol.ParentLibrary == null)
                {
                    IsVisible = false;
                    return;
                }
            }

            symbol = objs[objs.Keys.First()] as Symbol;
            string gateNumber = symbol.GetGateNumber();
            foreach (var otherSymbol in objs.Objects.OfType<Symbol>())
            {
                string otherGateNumber = otherSymbol.GetGateNumber();
                if (gateNumber != otherGateNumber)
                {
                    return;
                }
            }
            // If the library has no group for the symbol's group instance ID, the method ends with
            // gateNames empty and visibility left as it was.
            LibraryHasSymbolGroup libraryHasSymbolGroup = symbol.ParentLibrary.GetLibraryHasSymbolGroup(symbol.SymbolGroupInstanceID);
            if (libraryHasSymbolGroup != null)
            {
                // Choosing a gate only makes sense with several gates, so a group with one gate
                // hides the row, although its list is still filled.
                if (libraryHasSymbolGroup.Gates.Count > 1)
                {
                    IsVisible = true;
                }
                else
                {
                    IsVisible = false;
                }
                foreach (LibraryHasGate gate in libraryHasSymbolGroup.Gates)
                {
                    gateNames.Add(gate.GateNumber);
                }
                // Example: with gates [A, B, C] and the symbol on B, item 1 is selected. If the
                // symbol's gate is X, the list becomes [X, A, B, C], item 0 is selected, and
                // gateInserted makes _fixValue subtract one.
                if (gateNames.Contains(gateNumber))
                {
                    GateComboBox.SelectedIndex = gateNames.IndexOf(gateNumber);
                    return;
                }
                gateInserted = true;
                gateNames.Insert(0, gateNumber);
                GateComboBox.SelectedIndex = 0;
                return;
            }
        }

        /// <summary>
        /// Shares the library enable bit with the other library rows, so all of them are enabled or
        /// disabled together.
        /// </summary>
        protected override BigInteger EnableItemBit => SchDetailProperty.LibraryItemBit;

        public override string Name => LM.GetResource((LM.String)464);
    }

    /// <summary>
    /// Row for picking the library's active symbol group. symbolGroupNames holds the labels shown
    /// in the combo box and symbolGroupIds holds the matching group instance IDs, kept in step by
    /// position.
    /// </summary>
    private class InstanceRowInfo : SchRow.AbstractObjectRowInfo
    {
        protected ComboBox SymbolComboBox;

        private ObservableCollection<string> symbolGroupNames;

        private List<string> symbolGroupIds;

        public InstanceRowInfo(SchPropertyControl parent)
            : base(parent)
        {
            symbolGroupNames = new ObservableCollection<string>();
            symbolGroupIds = new List<string>();
        }

        /// <summary>
        /// The combo box is created once. Later calls return before the subscription, so the
        /// SelectionChanged handler is attached only once.
        /// </summary>
        public override UIElement CreateInputElement()
        {
            if (SymbolComboBox == null)
            {
                SymbolComboBox = new ComboBox
                {
                    ItemsSource = symbolGroupNames
                };
            }
            else
            {
                return SymbolComboBox;
            }
            SymbolComboBox.SelectionChanged += delegate
            {
                FixValue();
            };
            return SymbolComboBox;
        }

        protected override void OnVisible()
        {
            base.OnVisible();
        }

        /// <summary>
        /// Writes only when something is selected and at least one label exists. If two selected
        /// symbols belong to different libraries, it returns without any change.
        /// </summary>
        protected override void _fixValue()
        {
            if (SymbolComboBox.SelectedIndex < 0)
            {
                return;
            }
            if (symbolGroupNames.Count >= 1)
            {
                var parent = _parent;
                if (parent.IsSameHashCode)
                {
                    var dataCore = parent.DataCore;
                    Library library = null;
                    Symbol symbol = null;
                    int[] selectedSymbolIds = dataCore.TempDataManager.SelectedObjects.SymbolIDs.ToArray();
                    for (int i = 0; i < selectedSymbolIds.Length; i++)
                    {
                        int key = selectedSymbolIds[i];
                        symbol = dataCore.TempDataManager.SelectedObjects[key] as Symbol;
                        if (symbol == null)
                        {
                            continue;
                        }
                        if (symbol.ParentLibrary != null)
                        {
                            if (library == null)
                            {
                                library = symbol.ParentLibrary;
                            }
                            else if (library != symbol.ParentLibrary)
                            {
                                return;
                            }
                        }
                    }

                    // The section is disposed in finally, so it closes even if the command throws.
                    // Refresh runs afterwards, outside the section.
                    IDisposable section = dataCore.CreateSection_SheetMultiEntryCommand();
                    try
                    {
                        // The instance ID is taken from symbolGroupIds at the combo's selected
                        // position. The command targets the library instance of the symbol left
                        // over from the loop above.
                        string symbolGroupInstanceID = symbolGroupIds.At(SymbolComboBox.SelectedIndex);
                        dataCore.CommandManager.Commands.SetActiveSymbolGroupInstanceIDToLibrary.Exucecute(symbol.LibraryInstanceID, symbolGroupInstanceID);
                    }
                    finally
                    {
                        if (section != null)
                        {
                            section.Dispose();
                        }
                    }
                    dataCore.CommandManager.Commands.Refresh.Exucecute();
                }
            }
        }

        /// <summary>
        /// An empty selection leaves the row as it was. Otherwise both lists are cleared before
        /// validation, so a hidden row ends with empty lists.
        /// </summary>
        protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
        {
            if (objs.Keys.Count == 0)
            {
                return;
            }
            symbolGroupNames.Clear();
            symbolGroupIds.Clear();
            Symbol symbol = null;
            Library library = null;
            // Stays visible only if every selected symbol has a parent library with more than one
            // symbol group and all of them share that same library. The first failing symbol hides
            // the row and returns.
            foreach (int key in objs.Keys)
            {
                symbol = objs[key] as Symbol;
                if (symbol.ParentLibrary == null)
                {
                    IsVisible = false;
                    return;
                }
                if (symbol.ParentLibrary.SymbolGroups.Count > 1)
                {
                    IsVisible = true;
                }
                else
                {
                    IsVisible = false;
                    return;
                }
                if (library == null)
                {
                    library = symbol.ParentLibrary;
                }
                else if (library != symbol.ParentLibrary)
                {
                    IsVisible = false;
                    return;
                }
            }

            // The labels come from the first symbol's library, which the loop above has shown to
            // be the same for all selected symbols.
            symbol = objs[objs.Keys.First()] as Symbol;
            // plainGroupCount counts plain groups and bundleGroupCount counts gate-bundle groups, each numbered from 1.
            // selectedGroupIndex is the index to select and stays 0 when no group matches. For example, [plain,
            // bundle, plain] give labels from message 520 with 1, message 522 with 1, and message
            // 520 with 2.
            int plainGroupCount = 0;
            int bundleGroupCount = 0;
            int selectedGroupIndex = 0;
            foreach (Pair<int, LibraryHasSymbolGroup> item in symbol.ParentLibrary.SymbolGroups.ToIndexPair())
            {
                // Type1 is used as the combo position of the group and Type2 as the group itself.
                int groupIndex = item.Type1;
                LibraryHasSymbolGroup symbolGroup = item.Type2;
                string groupLabel = string.Empty;
                if (symbolGroup is LibraryHasGateBundleSymbolGroup)
                {
                    groupLabel = Renrano_.Message((LM.String)522, bundleGroupCount + 1);
                    bundleGroupCount++;
                }
                else
                {
                    // A plain group whose single gate is non-null uses that gate's SymbolName. The
                    // counter still advances when a name is used, so [named "X", unnamed] gives
                    // "X" and then message 520 with 2.
                    if (symbolGroup.Gates.Count == 1 && symbolGroup.Gates[0] != null)
                    {
                        groupLabel = symbolGroup.Gates[0].SymbolName;
                    }
                    if (string.IsNullOrEmpty(groupLabel))
                    {
                        groupLabel = Renrano_.Message((LM.String)520, plainGroupCount + 1);
                    }
                    plainGroupCount++;
                }
                // Records the position of the group the symbol currently uses. If no group
                // matches, the position stays 0.
                if (symbolGroup.InstanceID == symbol.SymbolGroupInstanceID)
                {
                    selectedGroupIndex = groupIndex;
                }
                symbolGroupNames.Add(groupLabel);
                symbolGroupIds.Add(symbolGroup.InstanceID);
            }

            // If the recorded position is not below the label count, a numbered label built from
            // that position is put first and selected. Otherwise the matching group is selected
            // directly.
            if (selectedGroupIndex >= symbolGroupNames.Count)
            {
                symbolGroupNames.Insert(0, Renrano_.Message((LM.String)520, selectedGroupIndex));
                SymbolComboBox.SelectedIndex = 0;
            }
            else
            {
                SymbolComboBox.SelectedIndex = selectedGroupIndex;
            }
        }

        protected override BigInteger EnableItemBit => SchDetailProperty.LibraryItemBit;

        public override string Name => LM.GetResource((LM.String)519);
    }

    /// <summary>
    /// Row pairing an editable text box with a title check box. The text box reads and writes a
    /// string through textReader and textWriter, and the check box toggles visibility through
    /// visibleReader and visibleWriter.
    /// </summary>
    public class TextAndVisibleRowInfo : SchRow.AbstractObjectRowInfo
    {
        protected CheckBox _title;

        protected TextBox _input;

        private Func<IDataCore, AbstractData, string> textReader;

        private Action<IDataCore, string> textWriter;

        private Func<IDataCore, AbstractData, bool> visibleReader;

        private Action<IDataCore, bool> visibleWriter;

        private string rowName;

        private BigInteger enableBit;

        /// <summary>
        /// Same string as the binding path used in GetTextBind.
        /// </summary>
        public const string TextProperty = "Text";

        private string text;

        public TextAndVisibleRowInfo(SchPropertyControl parent, string name, BigInteger enableItemBit, Func<IDataCore, AbstractData, string> readStringFunc, Action<IDataCore, string> setStringFunc, Func<IDataCore, AbstractData, bool> readBoolFunc, Action<IDataCore, bool> setBoolFunc)
            : base(parent)
        {
            rowName = name;
            enableBit = enableItemBit;
            textReader = readStringFunc;
            textWriter = setStringFunc;
            visibleReader = readBoolFunc;
            visibleWriter = setBoolFunc;
        }

        /// <summary>
        /// The two resource names compared here get an EditReferenceTextBox and every other name
        /// gets an EditNetNameTextBox. The binding is created only with the control.
        /// </summary>
        public override UIElement CreateInputElement()
        {
            if (_input == null)
            {
                if (rowName == LM.GetResource((LM.String)933) || rowName == LM.GetResource((LM.String)241))
                {
                    _input = new EditReferenceTextBox();
                }
                else
                {
                    _input = new EditNetNameTextBox();
                }
                _input.SetBinding(TextBox.TextProperty, GetTextBind());
            }
            else
            {
                return _input;
            }
            return _input;
        }

        /// <summary>
        /// The Click event fires on user clicks and not when _readValue assigns IsChecked, so
        /// loading the check box state does not write visibility back. The handler is attached only
        /// when the box is first created.
        /// </summary>
        public override UIElement CreateTitleElement()
        {
            if (_title == null)
            {
                _title = new TitleCheckBox
                {
                    Content = Name
                };
            }
            else
            {
                return _title;
            }
            _title.Click += delegate
            {
                VisibleChanged();
            };
            return _title;
        }

        /// <summary>
        /// Text is null when the selection held mixed values, and textWriter receives that null as
        /// it is.
        /// </summary>
        protected override void _fixValue()
        {
            if (_parent.IsSameHashCode)
            {
                textWriter(_parent.DataCore, Text);
            }
        }

        /// <summary>
        /// An indeterminate check box (null) is written as false.
        /// </summary>
        private void VisibleChanged()
        {
            if (_parent.IsSameHashCode)
            {
                visibleWriter(_parent.DataCore, _title.IsChecked.GetValueOrDefault());
            }
        }

        /// <summary>
        /// Two-way binding to this row's Text, updated on LostFocus, so the setter and FixValue run
        /// when the box loses focus rather than on every keystroke.
        /// </summary>
        protected Binding GetTextBind()
        {
            return new Binding("Text")
            {
                UpdateSourceTrigger = UpdateSourceTrigger.LostFocus,
                Mode = BindingMode.TwoWay,
                Source = this
            };
        }

        public string Text
        {
            get
            {
                return text;
            }
            // Only a changed value reaches FixValue. Because _readValue also assigns Text, a newly
            // loaded value passes through FixValue as well.
            set
            {
                if (value != text)
                {
                    text = value;
                    FixValue();
                }

            }
        }

        protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
        {
            if (objs.Keys.Count == 0)
            {
                return;
            }

            // Example: texts "R1", "R1", "R2" set Text to null and show a blank box, while three
            // "R1" values set Text to "R1".
            string text = textReader(core, objs[objs.Keys.First()]);
            bool textDiffers = false;
            foreach (AbstractData obj in objs.Objects)
            {
                if (text != textReader(core, obj))
                {
                    Text = null;
                    textDiffers = true;
                    break;
                }
            }
            if (!textDiffers)
            {
                Text = text;
            }
            // Pushes the current Text into the text box explicitly after the read.
            _input.GetBindingExpression(TextBox.TextProperty).UpdateTarget();
            // The visibility flag follows the same first-versus-all check, and a mix leaves the
            // check box indeterminate.
            bool firstVisible = visibleReader(core, objs[objs.Keys.First()]);
            bool visibleDiffers = false;
            foreach (AbstractData other in objs.Objects)
            {
                if (firstVisible != visibleReader(core, other))
                {
                    _title.IsChecked = null;
                    visibleDiffers = true;
                    break;
                }
            }
            if (!visibleDiffers)
            {
                _title.IsChecked = firstVisible;
            }
        }

        protected override BigInteger EnableItemBit => enableBit;

        public override string Name => rowName;
    }

    /// <summary>
    /// Read-only form of the text-and-visibility row. The text is only displayed in a TextBlock,
    /// and only the title check box writes anything back.
    /// </summary>
    public class ReadOnlyTextAndVisibleRowInfo : SchRow.AbstractObjectRowInfo
    {
        protected CheckBox _title;

        protected TextBlock _input;

        private Func<IDataCore, AbstractData, string> textReader;

        private Func<IDataCore, AbstractData, bool> visibleReader;

        private Action<IDataCore, bool> visibleWriter;

        private string rowName;

        private BigInteger enableBit;

        public ReadOnlyTextAndVisibleRowInfo(SchPropertyControl parent, string name, BigInteger enableItemBit, Func<IDataCore, AbstractData, string> readStringFunc, Func<IDataCore, AbstractData, bool> readBoolFunc, Action<IDataCore, bool> setBoolFunc)
            : base(parent)
        {
            rowName = name;
            enableBit = enableItemBit;
            textReader = readStringFunc;
            visibleReader = readBoolFunc;
            visibleWriter = setBoolFunc;
        }

        public override UIElement CreateInputElement()
        {
            if (_input == null)
            {
                // The 6-unit left padding and vertical centering are the only styling applied to
                // the display.
                _input = new TextBlock
                {
                    Padding = new Thickness(6.0, 0.0, 0.0, 0.0),
                    VerticalAlignment = VerticalAlignment.Center
                };
            }
            else
            {
                return _input;
            }
            return _input;
        }

        /// <summary>
        /// Same pattern as the editable row: the Click handler is attached once and is not raised
        /// by setting IsChecked.
        /// </summary>
        public override UIElement CreateTitleElement()
        {
            if (_title == null)
            {
                _title = new TitleCheckBox
                {
                    Content = Name
                };
            }
            else
            {
                return _title;
            }
            _title.Click += delegate
            {
                VisibleChanged();
            };
            return _title;
        }

        /// <summary>
        /// The text is read-only here, so there is nothing to write.
        /// </summary>
        protected override void _fixValue()
        {
        }

        private void VisibleChanged()
        {
            if (_parent.IsSameHashCode)
            {
                visibleWriter(_parent.DataCore, _title.IsChecked.GetValueOrDefault());
            }
        }

        protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
        {
            if (objs.Keys.Count == 0)
            {
                return;
            }

            string text = textReader(core, objs[objs.Keys.First()]);
            bool textDiffers = false;
            foreach (AbstractData obj in objs.Objects)
            {
                if (text != textReader(core, obj))
                {
                    // Differing texts leave the TextBlock empty instead of showing the first
                    // value.
                    _input.Text = null;
                    textDiffers = true;
                    break;
                }
            }
            if (!textDiffers)
            {
                _input.Text = text;
            }
            bool firstVisible = visibleReader(core, objs[objs.Keys.First()]);
            bool visibleDiffers = false;
            foreach (AbstractData other in objs.Objects)
            {
                if (firstVisible != visibleReader(core, other))
                {
                    _title.IsChecked = null;
                    visibleDiffers = true;
                    break;
                }
            }
            if (!visibleDiffers)
            {
                _title.IsChecked = firstVisible;
            }
        }

        protected override BigInteger EnableItemBit => enableBit;

        public override string Name => rowName;
    }

    /// <summary>
    /// Row for a length value of type long, edited in an EditThicknessComboBox whose unit is bound
    /// through GetUnitBind. Reading and writing go through lengthReader and lengthWriter.
    /// </summary>
    public class ThicknessRowInfo : SchRow.AbstractObjectRowInfo
    {
        protected EditThicknessComboBox _input;

        private Func<IDataCore, AbstractData, long> lengthReader;

        private Action<IDataCore, long> lengthWriter;

        private string rowName;

        private BigInteger enableBit;

        public ThicknessRowInfo(SchPropertyControl parent, string name, BigInteger enableItemBit, Func<IDataCore, AbstractData, long> readFunc, Action<IDataCore, long> setFunc)
            : base(parent)
        {
            rowName = name;
            enableBit = enableItemBit;
            lengthReader = readFunc;
            lengthWriter = setFunc;
        }

        public override UIElement CreateInputElement()
        {
            if (_input == null)
            {
                _input = new EditThicknessComboBox();
                _input.SetBinding(NumberText.CurrentUnitProperty, GetUnitBind());
            }
            else
            {
                return _input;
            }
            // FixedValueChanged triggers FixValue. It is subscribed only when the control is first
            // created.
            _input.FixedValueChanged += delegate
            {
                FixValue();
            };
            return _input;
        }

        /// <summary>
        /// Differing lengths set IsBlank and return early, so IsEnabled keeps whatever state it had
        /// before.
        /// </summary>
        protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
        {
            if (objs.Keys.IsEmpty())
            {
                return;
            }
            long firstLength = lengthReader(core, objs[objs.Keys.First()]);
            foreach (AbstractData obj in objs.Objects)
            {
                if (firstLength != lengthReader(core, obj))
                {
                    _input.IsBlank = true;
                    return;
                }
            }
            _input.FixedValue = firstLength;
            _input.IsEnabled = true;
            // In Schematic or DeviceBlock editing with a project environment, the field is
            // disabled when VisibleBoldForDirectionNet is on and the first object's shared net,
            // resolved to its defined name, has an entry in PCBDirection.
            if (core.EditType.EqualsAny(EditType.Schematic, EditType.DeviceBlock) && core.ParentProject.ProjectEnvironment != null)
            {
                string net = core.ParentProject.GetNetCalculator(false).ToDefinedNetName(objs[objs.Keys.First()].SharedNetName);
                if (core.ParentProject.ProjectEnvironment.ProjectDesignSetting.VisibleBoldForDirectionNet && core.ParentProject.ProjectEnvironment.PCBDirection.GetNet(net) != null)
                {
                    _input.IsEnabled = false;
                }
            }
        }

        protected override void _fixValue()
        {
            if (_parent.IsSameHashCode)
            {
                // The combo's fixed value is cast to long before it is written.
                lengthWriter(_parent.DataCore, (long)_input.FixedValue.Value);
            }
        }

        protected override BigInteger EnableItemBit => enableBit;

        public override string Name => rowName;
    }

    /// <summary>
    /// Generic row around a control supplied by the caller. controlReader and controlSetter move
    /// values between the row and that control, while valueReader and valueWriter move them between
    /// the row and the data. The class constraint on T allows null to mark mixed values.
    /// </summary>
    public class TypeRowInfo<T> : SchRow.AbstractObjectRowInfo where T : class
    {
        protected UIElement _input;

        private Action<T> controlSetter;

        private Func<T> controlReader;

        private Func<IDataCore, AbstractData, T> valueReader;

        private Action<IDataCore, T> valueWriter;

        private string rowName;

        private BigInteger enableBit;

        public TypeRowInfo(SchPropertyControl parent, UIElement input, Func<T> readControlFunc, Action<T> setControlFunc, string name, BigInteger enableItemBit, Func<IDataCore, AbstractData, T> readFunc, Action<IDataCore, T> setFunc)
            : base(parent)
        {
            rowName = name;
            _input = input;
            controlSetter = setControlFunc;
            controlReader = readControlFunc;
            enableBit = enableItemBit;
            valueReader = readFunc;
            valueWriter = setFunc;
        }

        /// <summary>
        /// The control is created by the caller, so this returns the same instance every time.
        /// </summary>
        public override UIElement CreateInputElement()
        {
            return _input;
        }

        protected override void _fixValue()
        {
            if (_parent.IsSameHashCode)
            {
                valueWriter(_parent.DataCore, controlReader());
            }
        }

        protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
        {
            // The control is re-enabled on every read, before the empty-selection check.
            UIElement input = _input;
            if (!input.IsEnabled)
            {
                input.IsEnabled = true;
            }
            if (objs.Keys.Count == 0)
            {
                return;
            }

            // A scale combo box is first filled with the Scale of every PCBImage on the sheet and
            // inside the frame, when there is a frame, so those scales are available before the
            // current value is set.
            EditViewImageScaleComboBox editViewImageScaleComboBox = _input as EditViewImageScaleComboBox;
            if (editViewImageScaleComboBox != null)
            {
                editViewImageScaleComboBox.Initialize((from p in core.DataManager.Objects.Objects.OfType<PCBImage>().ToArray().Concat((core.DataManager.Objects.Frame?.InnerObjects.Objects.OfType<PCBImage>().ToArray()) ?? new PCBImage[0])
                        select p.Scale).ToArray());
            }

            T firstValue = valueReader(core, objs[objs.Keys.First()]);
            foreach (AbstractData obj in objs.Objects)
            {
                T itemValue = valueReader(core, obj);
                // Uses the first value's Equals. Any mismatch passes null to the control setter to
                // show a mixed state.
                if (!firstValue.Equals(itemValue))
                {
                    controlSetter(null);
                    return;
                }
            }
            controlSetter(firstValue);
        }

        protected override BigInteger EnableItemBit => enableBit;

        public override string Name => rowName;
    }

}
