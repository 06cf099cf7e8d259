/*
 * Defines rows for the PCB mode property panel: a read-only length total for the selected routes
 * or lines, number rows tied to a plane fill type, a number row with a checkbox title, a jumper
 * combo and an alternate-footprint combo. Each row creates its input control on the first
 * CreateInputElement call and returns that cached control afterwards. Most rows call FixValue from
 * the control's change events; their _fixValue overrides write back through delegates on
 * _parent.DataCore, and _readValue pulls values in. Plane-linked rows ask a related row for its
 * control and re-evaluate their visibility whenever its fill type changes.
 */
using Renrano.Data;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Window.Property;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.UserControlLibrary;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using CheckBox = System.Windows.Controls.CheckBox;

namespace Renrano.UI.Window.Property.Control
{
    public partial class PCBModeProperty : PCBPropertyControl
    {
        /// <summary>
        /// Read-only row that shows the summed length of the temporary selection, read from
        /// _parent.TempDataManager.Objects and compared against _parent.DataManager.DataDictionary.
        /// </summary>
        public class SelectedNetLengthInfo : AbstractTempRowInfo
        {
            protected EditDuTextBox _input;

            private long lengthTotal = 0;

            private bool hasNetSelection = false;

            public SelectedNetLengthInfo(PCBPropertyControl parent) : base(parent)
            {
                // Registers TempDataManager as the observed property name for this row.
                ObservePropertyNames = [nameof(PCBPropertyControl.TempDataManager)];
            }

            public override UIElement CreateInputElement()
            {
                // Returning the cached box means the unit binding and the change handler are
                // attached only once, however often the panel asks for the element.
                if (_input is not null) return _input;
                _input = new EditDuTextBox()
                {
                    VerticalAlignment = VerticalAlignment.Center,
                    IsReadOnly = true
                };

                _input.SetBinding(NumberText.CurrentUnitProperty, GetUnitBind());
                // FixValue is still wired, but _fixValue below is empty, so nothing is written
                // back from this read-only box.
                _input.FixedValueChanged += (_, _) => FixValue();
                return _input;
            }

            /// <summary>
            /// Empty because the length is derived from the selection and cannot be edited.
            /// </summary>
            protected override void _fixValue()
            {
            }

            /// <summary>
            /// Sorts the selection into route ids (route, poly route, arc route) and line ids
            /// (line, arc), then sums a length over both groups; a mixed selection shows a blank
            /// box instead.
            /// </summary>
            protected override void _readValue()
            {
                IPCBDataCore dataCore = _parent.DataCore;
                AbstractDataDictionary temp = _parent.TempDataManager.Objects;
                // These are lazy Concat chains, so each Count() call below and the foreach
                // enumerate the underlying id collections again.
                IEnumerable<int> routeIds = temp.RouteIDs.Concat(temp.PolyRouteIDs).Concat(temp.ArcRouteIDs);
                IEnumerable<int> lineIds = temp.LineIDs.Concat(temp.ArcIDs);

                // Routes and lines together give no single meaningful length. For example, one
                // route plus one line blanks the box and leaves FixedValue untouched.
                if (routeIds.Count() > 0 && lineIds.Count() > 0)
                {
                    _input.IsBlank = true;
                    return;
                }

                long length = 0;

                foreach (int id in routeIds.Concat(lineIds))
                {
                    Renrano.Data.PCB.AbstractData item = temp[id];
                    // A poly route counts only the segments that differ from its original shape,
                    // not its full length.
                    if (item.ItemType == PCBItemType.PolyRoute)
                    {
                        Renrano.Data.PCB.AbstractData origin = null;
                        // An id that still exists in the committed dictionary is compared with
                        // that committed item.
                        if (_parent.DataManager.DataDictionary.PolyRouteIDs.Contains(id))
                        {
                            origin = _parent.DataManager.DataDictionary[id];
                        }
                        else
                        {
                            // Otherwise the original is searched for among
                            // IgnoreAndMustBeDeletedIds by equal point count; the loop keeps
                            // overwriting origin, so the last matching id wins.
                            if (dataCore.Environment.IgnoreAndMustBeDeletedIds.Count() > 0)
                            {
                                foreach (int Id in dataCore.Environment.IgnoreAndMustBeDeletedIds)
                                {
                                    Renrano.Data.PCB.AbstractData originItem = _parent.DataManager.DataDictionary[Id];

                                    if (item.SharedPointXs.Count == originItem.SharedPointXs.Count)
                                    {
                                        origin = originItem;
                                    }
                                }
                            }
                        }

                        // With no original found, the poly route adds nothing to the total.
                        if (origin is not null)
                        {
                            for (int index = 0; index < item.SharedPointXs.Count - 1; index++)
                            {
                                // Only segment indexes that exist in both shapes are compared. For
                                // example, an item with 5 points (4 segments) against an original
                                // with 3 points (2 segments) checks segments 0 and 1 only.
                                if (index < origin.SharedPointXs.Count - 1)
                                {
                                    long x1 = item.SharedPointXs[index];
                                    long y1 = item.SharedPointYs[index];
                                    long x2 = item.SharedPointXs[index + 1];
                                    long y2 = item.SharedPointYs[index + 1];

                                    long ox1 = origin.SharedPointXs[index];
                                    long oy1 = origin.SharedPointYs[index];
                                    long ox2 = origin.SharedPointXs[index + 1];
                                    long oy2 = origin.SharedPointYs[index + 1];

                                    // A segment counts when any of its endpoints moved. Its new
                                    // length from PointToPoint is added, not the difference from
                                    // the old length.
                                    if (x1 != ox1 || y1 != oy1 || x2 != ox2 || y2 != oy2)
                                    {
                                        long distance;
                                        distance = Utility.Calc.GetDistance.PointToPoint(x1, y1, x2, y2);
                                        length += distance;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Routes, arc routes, lines and arcs that are not poly routes add their
                        // whole GetLength().
                        length += item.GetLength();
                    }
                }

                _input.FixedValue = length;
            }

            /// <summary>
            /// The row is enabled only by the move mode bit.
            /// </summary>
            protected override BigInteger EnableModeBit => MoveModeBit;
            public override string Name => LM.GetResource(LM.Menus.Menu_Move);

            /// <summary>
            /// Shows the row only when the temporary selection holds at least one route or line and
            /// both the edit mode and the command mode match this row's bits; it also resets
            /// lengthTotal and sets hasNetSelection.
            /// </summary>
            public override void SetControl(EditType editMode, PCBDetailCmdExecuteType mode)
            {
                if (_parent is not null)
                {
                    AbstractDataDictionary temp = _parent.TempDataManager.Objects;
                    IEnumerable<int> routeIds = temp.RouteIDs.Concat(temp.PolyRouteIDs).Concat(temp.ArcRouteIDs);
                    IEnumerable<int> lineIds = temp.LineIDs.Concat(temp.ArcIDs);

                    if (routeIds.Count() > 0 || lineIds.Count() > 0)
                    {
                        lengthTotal = 0;
                        hasNetSelection = true;
                        // Both masks must share a set bit with their mode; a zero result on either
                        // side hides the row.
                        IsVisible = (EnableEditModeBit & editMode.ToBit()) != 0 && (EnableModeBit & mode.ToBit()) != 0;
                        return;
                    }
                }
                // A null parent or an empty selection hides the row.
                IsVisible = false;
            }
        }

        private partial class ExtendedDuTextBoxRowInfo : LongRowInfo
        {
            /// <summary>
            /// Passes name, bit and delegates to LongRowInfo and also copies them, with the related
            /// row, into this class's own fields, which the overrides below use.
            /// </summary>
            public ExtendedDuTextBoxRowInfo(
                PCBPropertyControl parent,
                AbstractTempRowInfo relative,
                string name,
                BigInteger enableModeBit,
                Func<IPCBDataCore, bool> readOnlyFunc,
                Func<IPCBDataCore, long> readFunc,
                Action<IPCBDataCore, long> setFunc
            ) : base(
                parent,
                name,
                enableModeBit,
                readFunc,
                setFunc
            )
            {
                extraRow = relative;
                extraName = name;
                enableBit = enableModeBit;
                extraEnabledFunc = readOnlyFunc;
                extraReadFunc = readFunc;
                extraSetFunc = setFunc;
            }

            public override UIElement CreateInputElement()
            {
                if (extraTextBox is not null) return extraTextBox;
                extraTextBox = new EditDuTextBox();
                extraTextBox.SetBinding(NumberText.CurrentUnitProperty, GetUnitBind());
                // Asking the related row for its element returns its cached control. Only a
                // plane-fill combo gets a handler, so this row follows later fill type changes.
                if (extraRow.CreateInputElement() is EditPlaneFilledTypeComboBox plane)
                {
                    plane.SelectedPlaneFilledTypeChanged += (_, _) => IsVisible = IsVisibleFunc();
                }
                // Sets the initial visibility; this may also call ReadValue through IsVisibleFunc.
                IsVisible = IsVisibleFunc();
                extraTextBox.FixedValueChanged += (_, _) => FixValue();
                return extraTextBox;
            }

            /// <summary>
            /// Visible only when the related combo is set to Grid. Without such a combo the current
            /// IsVisible is kept. When visible it reads the value as a side effect, and it returns
            /// false whenever DataCore is null.
            /// </summary>
            private bool IsVisibleFunc()
            {
                var bVisi = true;
                if (extraRow.CreateInputElement() is EditPlaneFilledTypeComboBox plane)
                {
                    bVisi = (plane.SelectedPlaneFilledType == PlaneFilledType.Grid);
                }
                else
                {
                    bVisi = IsVisible;
                }

                if (bVisi is false) return false;
                if (_parent.DataCore is not null) ReadValue();
                else return false;

                return bVisi;
            }

            protected override void _fixValue()
            {
                // A null FixedValue (empty box) writes nothing.
                if (extraTextBox.FixedValue is not null)
                {
                    extraSetFunc(_parent.DataCore, (long)extraTextBox.FixedValue);
                }
            }

            protected override void _readValue()
            {
                extraTextBox.FixedValue = extraReadFunc(_parent.DataCore);

                // Reading while the fill type is not Grid forces the row hidden again.
                if (extraRow.CreateInputElement() is EditPlaneFilledTypeComboBox plane)
                {
                    if (plane.SelectedPlaneFilledType != PlaneFilledType.Grid) IsVisible = false;
                }

                // The delegate returns true for read-only, so the result is inverted into
                // IsEnabled; with no delegate the enabled state is left as is.
                if (extraEnabledFunc != null)
                {
                    var bReadOnly = extraEnabledFunc(_parent.DataCore);
                    extraTextBox.IsEnabled = !bReadOnly;
                }
            }
        }

        /// <summary>
        /// Same pattern as ExtendedDuTextBoxRowInfo, but the row is shown only while the related
        /// combo is set to Pattern. The primary-constructor arguments are captured into fields used
        /// by the overrides.
        /// </summary>
        private class PatternModeProperty(
            PCBPropertyControl parent,
            AbstractTempRowInfo relative,
            string name,
            BigInteger enableModeBit,
            Func<IPCBDataCore, bool> readOnlyFunc,
            Func<IPCBDataCore, long> readFunc,
            Action<IPCBDataCore, long> setFunc
        ) : LongRowInfo(
            parent,
            name,
            enableModeBit,
            readFunc,
            setFunc
        )
        {
            private AbstractTempRowInfo relatedRow = relative;
            protected EditDuTextBox numberInput;

            private string rowName = name;
            private BigInteger enableBit = enableModeBit;
            private Func<IPCBDataCore, bool> readOnlyFunc = readOnlyFunc;
            private Func<IPCBDataCore, long> readValueFunc = readFunc;
            private Action<IPCBDataCore, long> setValueAction = setFunc;
            public override UIElement CreateInputElement()
            {
                if (numberInput is not null) return numberInput;
                numberInput = new EditDuTextBox();
                numberInput.SetBinding(NumberText.CurrentUnitProperty, GetUnitBind());
                if (relatedRow.CreateInputElement() is EditPlaneFilledTypeComboBox plane)
                {
                    plane.SelectedPlaneFilledTypeChanged += (_, _) => IsVisible = IsVisibleFunc();
                }
                // Initial visibility; a visible row with a DataCore also reads its value here.
                IsVisible = IsVisibleFunc();
                numberInput.FixedValueChanged += (_, _) => FixValue();
                return numberInput;
            }

            /// <summary>
            /// Visible only for the Pattern fill type. Without a plane combo the current IsVisible
            /// is kept, and a null DataCore hides the row.
            /// </summary>
            private bool IsVisibleFunc()
            {
                var bVisi = true;
                if (relatedRow.CreateInputElement() is EditPlaneFilledTypeComboBox plane)
                {
                    bVisi = (plane.SelectedPlaneFilledType == PlaneFilledType.Pattern);
                }
                else
                {
                    bVisi = IsVisible;
                }

                if (bVisi is false) return false;
                if (_parent.DataCore is not null) ReadValue();
                else return false;

                return bVisi;
            }

            protected override void _fixValue()
            {
                // An empty box gives a null FixedValue and skips the write.
                if (numberInput.FixedValue is not null)
                {
                    setValueAction(_parent.DataCore, (long)numberInput.FixedValue);
                }
            }

            protected override void _readValue()
            {
                numberInput.FixedValue = readValueFunc(_parent.DataCore);

                // Keeps the row hidden if a read happens while the fill type is not Pattern.
                if (relatedRow.CreateInputElement() is EditPlaneFilledTypeComboBox plane)
                {
                    if (plane.SelectedPlaneFilledType != PlaneFilledType.Pattern) IsVisible = false;
                }

                // A true result from readOnlyFunc disables the box.
                if (readOnlyFunc != null)
                {
                    var bReadOnly = readOnlyFunc(_parent.DataCore);
                    numberInput.IsEnabled = !bReadOnly;
                }
            }
        }

        /// <summary>
        /// Plain long-valued row with no link to a fill type combo; the related row is stored but
        /// not consulted by these overrides.
        /// </summary>
        private class NumberModeProperty(
            PCBPropertyControl parent,
            AbstractTempRowInfo relative,
            string name,
            BigInteger enableModeBit,
            Func<IPCBDataCore, bool> readOnlyFunc,
            Func<IPCBDataCore, long> readFunc,
            Action<IPCBDataCore, long> setFunc
        ) : LongRowInfo(
            parent,
            name,
            enableModeBit,
            readFunc,
            setFunc
        )
        {
            private AbstractTempRowInfo relatedRow = relative;
            protected EditDuTextBox numberInput;

            private string rowName = name;
            private BigInteger enableBit = enableModeBit;
            private Func<IPCBDataCore, bool> readOnlyFunc = readOnlyFunc;
            private Func<IPCBDataCore, long> readValueFunc = readFunc;
            private Action<IPCBDataCore, long> setValueAction = setFunc;
            public override UIElement CreateInputElement()
            {
                if (numberInput is not null) return numberInput;
                numberInput = new EditDuTextBox();
                numberInput.SetBinding(NumberText.CurrentUnitProperty, GetUnitBind());
                // Each fixed value change writes straight back through setValueAction.
                numberInput.FixedValueChanged += (_, _) => FixValue();
                return numberInput;
            }

            protected override void _fixValue()
            {
                if (numberInput.FixedValue is not null)
                {
                    setValueAction(_parent.DataCore, (long)numberInput.FixedValue);
                }
            }

            protected override void _readValue()
            {
                numberInput.FixedValue = readValueFunc(_parent.DataCore);

                // True from readOnlyFunc disables the box; a null delegate leaves IsEnabled
                // unchanged.
                if (readOnlyFunc != null)
                {
                    var bReadOnly = readOnlyFunc(_parent.DataCore);
                    numberInput.IsEnabled = !bReadOnly;
                }
            }
        }

        /// <summary>
        /// Row whose title is a checkbox and whose input is a unitless number, with separate
        /// delegates for the double value and the checked flag.
        /// </summary>
        private class CheckBoxNumberRow(
            PCBPropertyControl parent,
            string name,
            BigInteger enableModeBit,
            Func<IPCBDataCore, double> readStringFunc,
            Action<IPCBDataCore, double> setStringFunc,
            Func<IPCBDataCore, bool> readBoolFunc,
            Action<IPCBDataCore, bool> setBoolFunc) : AbstractTempRowInfo(parent)
        {
            protected CheckBox titleCheckBox;
            protected EditDuTextBox numberInput;

            private readonly string rowName = name;
            private readonly BigInteger enableBit = enableModeBit;

            private readonly Func<IPCBDataCore, double> readValueFunc = readStringFunc;
            private readonly Action<IPCBDataCore, double> setValueAction = setStringFunc;
            private readonly Func<IPCBDataCore, bool> readCheckedFunc = readBoolFunc;
            private readonly Action<IPCBDataCore, bool> setCheckedAction = setBoolFunc;

            protected override BigInteger EnableModeBit => enableBit;
            public override string Name => rowName;

            public override UIElement CreateInputElement()
            {
                if (numberInput is not null) return numberInput;

                // CurrentUnit is null and no unit binding is set, so the number is shown and read
                // without unit conversion.
                numberInput = new EditDuTextBox
                {
                    CurrentUnit = null,
                };

                // Both TextChanged and LostFocus call FixValue, so typing can write on each
                // keystroke and leaving the box writes again.
                numberInput.TextChanged += (sender, e) => FixValue();
                numberInput.LostFocus += (sender, e) => FixValue();
                return numberInput;
            }

            public override UIElement CreateTitleElement()
            {
                if (titleCheckBox is not null) return titleCheckBox;
                titleCheckBox = new TitleCheckBox
                {
                    Content = Name
                };

                // A click writes the checkbox state through setCheckedAction.
                titleCheckBox.Click += (sender, e) => VisibleChanged();
                return titleCheckBox;
            }

            protected override void _fixValue()
            {
                // An empty box writes nothing, so an empty or partial entry is skipped.
                if (numberInput.FixedValue is not null)
                {
                    // The nullable decimal value is narrowed to double for the setter.
                    setValueAction(_parent.DataCore, (double)numberInput.FixedValue.Value);
                }
            }

            /// <summary>
            /// An indeterminate (null) IsChecked is written as false.
            /// </summary>
            private void VisibleChanged()
            {
                setCheckedAction(_parent.DataCore, titleCheckBox.IsChecked.GetValueOrDefault());
            }

            protected override void _readValue()
            {
                // The double is converted to decimal for display; NaN, infinity or a value beyond
                // the decimal range throws OverflowException here.
                numberInput.Value = (decimal)readValueFunc(_parent.DataCore);
                titleCheckBox.IsChecked = readCheckedFunc(_parent.DataCore);
            }
        }

        /// <summary>
        /// Row holding a jumper selection combo that is initialised with the host window;
        /// _readValue only refreshes its items.
        /// </summary>
        private class JumperRow(
            PCBPropertyControl parent,
            string name,
            BigInteger enableModeBit,
            Func<IPCBDataCore, long> readFunc,
            Action<IPCBDataCore, long> setFunc,
            IRenranoWindow window
        ) : AbstractTempRowInfo(parent)
        {
            protected EditUseJumperComboBox jumperCombo;

            private readonly string rowName = name;
            private readonly BigInteger enableBit = enableModeBit;
            private readonly Func<IPCBDataCore, long> readValueFunc = readFunc;
            private readonly Action<IPCBDataCore, long> setValueAction = setFunc;
            private readonly IRenranoWindow renranoWindow = window;

            protected override BigInteger EnableModeBit => enableBit;
            public override string Name => rowName;

            public override UIElement CreateInputElement()
            {
                if (jumperCombo is not null) return jumperCombo;
                jumperCombo = new EditUseJumperComboBox();
                // The combo is initialised with the window before it is first returned.
                jumperCombo.Initalize(renranoWindow);
                return jumperCombo;
            }

            /// <summary>
            /// Empty, so the combo itself is not written back through setValueAction here.
            /// </summary>
            protected override void _fixValue()
            {
            }

            protected override void _readValue()
            {
                // Refreshes the combo's item list on each read, instead of reading a value through
                // readValueFunc.
                jumperCombo.RefreshItems();
            }
        }

        private partial class AlternateFootprintRow : AbstractTempRowInfo
        {
            /// <summary>
            /// Row for choosing an alternate footprint for the selected symbol; each choice issues
            /// SetCreatingSymbolAlternate for either the top or the bottom side.
            /// </summary>
            protected ComboBox footprintCombo;
            private bool isLoading;
            /// <summary>
            /// alternateNames feeds the combo's items, while choiceNames is indexed by the combo's
            /// SelectedIndex when a choice is sent, so the two lists need matching order.
            /// </summary>
            private ObservableCollection<string> alternateNames = [];
            private List<string> choiceNames = [];

            public AlternateFootprintRow(PCBPropertyControl parent) : base(parent)
            {
                // The observed property name comes from a string resource lookup.
                ObservePropertyNames = [StringResources.LookupString(2356)];
            }

            public override UIElement CreateInputElement()
            {
                if (footprintCombo is not null) return footprintCombo;
                footprintCombo = new ComboBox
                {
                    ItemsSource = alternateNames
                };

                // Every selection change goes through FixValue; the guards in _fixValue decide
                // whether a command is issued.
                footprintCombo.SelectionChanged += (a, b) => FixValue();
                return footprintCombo;
            }

            protected override void OnVisible()
            {
                base.OnVisible();
            }

            protected override void _fixValue()
            {
                // Skips selection changes raised while isLoading is set, so filling the list does
                // not send commands.
                if (isLoading) return;
                // SelectedIndex is -1 when nothing is selected.
                if (footprintCombo.SelectedIndex < 0) return;

                // Uses the first symbol in the temporary selection; First() throws on an empty
                // SymbolIDs list, and the as-cast yields null for anything that is not a
                // FootPrint.
                var symbol = _parent.TempDataManager.Objects[_parent.TempDataManager.Objects.SymbolIDs.First()] as FootPrint;
                // The chosen name fills the side picked by _is_top_assign, and the other side
                // keeps its current active path, so the command always receives a top and a bottom
                // value.
                if (_is_top_assign(symbol))
                {
                    _parent.CommandManager.Commands.SetCreatingSymbolAlternate.Exucecute(choiceNames[footprintCombo.SelectedIndex], (string)(Data.QID.ValueObject<string>)symbol.BottomFootprints.GetActivePath()); // bottom
                }
                else
                {
                    _parent.CommandManager.Commands.SetCreatingSymbolAlternate.Exucecute((string)(Data.QID.ValueObject<string>)symbol.TopFootprints.GetActivePath(), choiceNames[footprintCombo.SelectedIndex]); // top
                }
            }
        }
    }
}
