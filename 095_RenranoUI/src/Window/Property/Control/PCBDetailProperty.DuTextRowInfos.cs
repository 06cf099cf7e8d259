/*
 * Defines the number-entry rows of the PCB detail property panel. Each row reads a long from every
 * selected object through a delegate and shows it in an EditDuTextBox when all values agree, or
 * blanks the box when they differ. It writes an edited value back through another delegate.
 * DuTextRowInfo holds the shared flow: CreateInputElement builds the box once, _readValue fills it
 * from a selection, the box's FixedValueChanged event calls FixValue, and _fixValue writes only
 * while the parent's IsSameHashCode is true. The Pattern, Grid and PolygonRadius rows tie their
 * visibility to a plane-fill type combo box in a related row. The Pattern, Grid and GridPattern
 * rows also pass that row's title check box state to their writer.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.UserControlLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Windows;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// PCBDetailProperty.xaml の相互作用ロジック
    /// </summary>
    public partial class PCBDetailProperty : PCBPropertyControl
    {
        public partial class DuTextRowInfo : AbstractPCBObjectRowInfo
        {
            /// <summary>
            /// 表示される名前
            /// </summary>
            public override string Name => rowName;

            /// <summary>
            /// Returns the mask given to the constructor unchanged.
            /// </summary>
            protected override BigInteger EnableItemBit { get => enableBit; }

            /// <summary>
            /// Stores the name, enable mask and the three delegates. readonlyFunc may be null, and
            /// then _readValue never touches the box's IsEnabled, so it keeps whatever state it
            /// had.
            /// </summary>
            public DuTextRowInfo(PCBPropertyControl parent, string name, BigInteger enableItemBit, 
                Func<IPCBDataCore, AbstractData, long> readFunc ,Action<IPCBDataCore, long> setFunc, Func<IEnumerable<AbstractData>, bool> readonlyFunc) : base(parent)
            {
                rowName = name;
                enableBit = enableItemBit;
                this.readFunc = readFunc;
                this.setFunc = setFunc;
                readOnlyCheck = readonlyFunc;
            }

            /// <summary>
            /// Builds the box lazily and returns the same instance on later calls. This attaches
            /// the unit binding and the FixedValueChanged handler once; a second handler would call
            /// FixValue twice per edit.
            /// </summary>
            public override UIElement CreateInputElement()
            {
                if (_input != null)
                {
                    return _input;
                }
                _input = new EditDuTextBox();
                // The box's CurrentUnit follows the binding from GetUnitBind, so the displayed
                // unit changes with that source while FixedValue stays a long.
                _input.SetBinding(NumberText.CurrentUnitProperty, GetUnitBind());
                _input.FixedValueChanged += (a, b) => FixValue();
                return _input;
            }

            /// <summary>
            /// Requires CreateInputElement to have run first, because it works on _input directly.
            /// It clears IsReadOnly, then compares each object's value with the value of the first
            /// key's object.
            /// </summary>
            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                EditDuTextBox input = _input;
                input.IsReadOnly = false;
                // With nothing selected the method returns early. The box keeps its previous value
                // and blank state, and only IsReadOnly has been reset.
                if (objs.Keys.Count == 0)
                {
                    return;
                }
                // The first selected object is the reference value. The first mismatch blanks the
                // box and returns, so FixedValue is not updated. For example, widths 200, 200
                // and 150 give a blank box.
                long preVal = readFunc.Invoke(core, objs[objs.Keys.First()]);
                foreach (AbstractData item in objs.Objects)
                {
                    long value = preVal;
                    if (value != readFunc.Invoke(core, item))
                    {
                        _input.IsBlank = true;
                        // Even when values differ, IsEnabled is still decided from the whole
                        // selection, so a blanked box can be typed into when the selection is
                        // writable.
                        if (readOnlyCheck != null)
                        {
                            _input.IsEnabled = !readOnlyCheck(objs.Objects);
                        }
                        return;
                    }
                }
                // Reached only when every object gave preVal, for example three objects all
                // reading 200 set FixedValue to 200.
                _input.FixedValue = preVal;
                // Same enable rule as the blanked case, applied after the agreed value is shown.
                if(readOnlyCheck != null)
                {
                    bool readOnly = readOnlyCheck(objs.Objects);
                    _input.IsEnabled = !readOnly;
                }
            }

            /// <summary>
            /// Writes the box's value through setFunc with the parent's DataCore, not with the
            /// selected objects. Which objects change is up to the delegate. While IsSameHashCode
            /// is false nothing is written and the edit stays only in the box.
            /// </summary>
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    setFunc(_parent.DataCore, (long)_input.FixedValue.Value);
                }
            }
        }

        /// <summary>
        /// Row that is shown only while the related row's combo box selects the Pattern fill type.
        /// Its reads, read-only check and writes use the fields below instead of the base
        /// delegates.
        /// </summary>
        public class PatternDuTextRowInfo : DuTextRowInfo
        {
            /// <summary>
            /// Row whose input element may be an EditPlaneFilledTypeComboBox, which drives
            /// visibility. Its title element may be a TitleCheckBox, whose state is passed to the
            /// writer.
            /// </summary>
            private AbstractPCBObjectRowInfo relativeRow;
            private Func<IPCBDataCore, AbstractData, long> patternReadFunc;
            private Action<IPCBDataCore, long, bool> patternWriteAction;
            private Func<IEnumerable<AbstractData>, bool> patternReadOnlyFunc;
            private string patternRowName;
            private BigInteger patternEnableBit;

            /// <summary>
            /// The base receives null for its writer. That is harmless only because _fixValue is
            /// overridden below and never calls the base setFunc. The base read delegate is
            /// likewise unused here because _readValue is overridden.
            /// </summary>
            public PatternDuTextRowInfo(PCBPropertyControl parent, AbstractPCBObjectRowInfo relative, string name,
                BigInteger enableItemBit, Func<IPCBDataCore, AbstractData, long> readFunc, Action<IPCBDataCore, long, bool> setFunc ) : base(parent, name, enableItemBit, readFunc, null)
            {
                relativeRow = relative;
                patternRowName = name;
                patternEnableBit = enableItemBit;
                patternReadFunc = readFunc;
                patternWriteAction = setFunc;
            }

            /// <summary>
            /// Same as the other constructor but also keeps a read-only check. Without it,
            /// _readValue leaves IsEnabled untouched.
            /// </summary>
            public PatternDuTextRowInfo(PCBPropertyControl parent, AbstractPCBObjectRowInfo relative, string name,
                BigInteger enableItemBit, Func<IPCBDataCore, AbstractData, long> readFunc, Action<IPCBDataCore, long, bool> setFunc,　Func<IEnumerable<AbstractData>, bool> readonlyFunc) : base(parent, name, enableItemBit, readFunc, null)
            {
                relativeRow = relative;
                patternRowName = name;
                patternEnableBit = enableItemBit;
                patternReadFunc = readFunc;
                patternWriteAction = setFunc;
                patternReadOnlyFunc = readonlyFunc;
            }

            /// <summary>
            /// On first call it creates the box, hooks visibility to the related combo box,
            /// computes the initial visibility, and then attaches the edit handler. Later calls
            /// only return the box.
            /// </summary>
            public override UIElement CreateInputElement()
            {
                if (_input == null)
                {
                    _input = new EditDuTextBox();
                    _input.SetBinding(NumberText.CurrentUnitProperty, GetUnitBind());

                    // Calls the related row's CreateInputElement to get its combo box. The
                    // visibility hook exists only if that row's element is an
                    // EditPlaneFilledTypeComboBox.
                    if (relativeRow.CreateInputElement() is EditPlaneFilledTypeComboBox typeCombo)
                    {
                        typeCombo.SelectedPlaneFilledTypeChanged += (a, b) => IsVisible = IsVisibleFunc();
                    }

                    // _input must already be assigned here, because IsVisibleFunc may call
                    // ReadValue, which reaches _readValue and dereferences _input.
                    IsVisible = IsVisibleFunc();
                    // Attached after the initial visibility read, so a FixedValueChanged raised by
                    // that first read does not reach FixValue through this handler.
                    _input.FixedValueChanged += (a, b) => FixValue();
                }
                return _input;
            }

            /// <summary>
            /// Returns true when the related combo box selects Pattern, refreshing the box from the
            /// current selection on the way. The side effect is intended: a row that becomes
            /// visible shows current data.
            /// </summary>
            private bool IsVisibleFunc()
            {
                bool value;
                if (relativeRow.CreateInputElement() is EditPlaneFilledTypeComboBox combo)
                {
                    value = combo.SelectedPlaneFilledType == PlaneFilledType.Pattern;
                }
                else
                {
                    // If the related row has no combo box, the row keeps its current visibility,
                    // and a visible row is still refreshed.
                    value = IsVisible;
                }

                if (value)
                {
                    if (_parent.DataCore != null)
                    {
                        ReadValue(_parent.DataCore, _parent.DataCore.TempDataManager.SelectedObjects);
                    }
                    else
                    {
                        // Without a DataCore there is no selection to read, so the row is hidden
                        // regardless of the combo box.
                        return false;
                    }
                }

                return value;
            }

            /// <summary>
            /// Same agreement rule as the base, but it uses the pattern delegates and also hides
            /// the row when any object it reaches has the Grid fill type.
            /// </summary>
            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                EditDuTextBox input = _input;
                input.IsReadOnly = false;
                if (objs.Keys.Count == 0)
                {
                    return;
                }
                long preVal = patternReadFunc.Invoke(core, objs[objs.Keys.First()]);
                foreach (AbstractData item in objs.Objects)
                {
                    // The check runs before the value comparison and stops with the loop. Given
                    // values Pattern 100, Pattern 50, Grid 100, the loop returns at the second
                    // object, so the Grid object is never seen and the row stays visible. When
                    // this method is reached through IsVisibleFunc, the caller's later assignment
                    // of the returned value overwrites this false.
                    if (item.SharedPlaneFilledType == PlaneFilledType.Grid)
                    {
                        IsVisible = false;
                    }
                    long value = preVal;
                    if (value != patternReadFunc.Invoke(core, item))
                    {
                        _input.IsBlank = true;
                        if (patternReadOnlyFunc != null)
                        {
                            _input.IsEnabled = !patternReadOnlyFunc(objs.Objects);
                        }
                        return;
                    }
                }
                _input.FixedValue = preVal;
                if (patternReadOnlyFunc != null)
                {
                    bool readOnly = patternReadOnlyFunc(objs.Objects);
                    _input.IsEnabled = !readOnly;
                }
            }

            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    var control = relativeRow.CreateTitleElement();
                    // The flag is true when the related row's title is a TitleCheckBox that is
                    // checked or indeterminate, since null is not false. It is false when the box
                    // is unchecked or the title is any other element.
                    bool isLiberalGrid = control switch
                    {
                        TitleCheckBox checkBox => checkBox.IsChecked != false,
                        _ => false
                    };

                    patternWriteAction(_parent.DataCore, (long)_input.FixedValue.Value, isLiberalGrid);
                }
            }
        }

        /// <summary>
        /// Mirror of the Pattern row with the roles swapped. It is shown only while the related
        /// combo box selects Grid, and hidden by any selected object whose fill type is Pattern.
        /// </summary>
        public class GridDuTextRowInfo : DuTextRowInfo
        {
            private AbstractPCBObjectRowInfo gridRelativeRow;
            private Func<IPCBDataCore, AbstractData, long> gridReadFunc;
            private Action<IPCBDataCore, long, bool> gridWriteAction;
            private Func<IEnumerable<AbstractData>, bool> gridReadOnlyFunc;
            private string gridRowName;
            private BigInteger gridEnableBit;

            public GridDuTextRowInfo(PCBPropertyControl parent, AbstractPCBObjectRowInfo relative, string name,
                BigInteger enableItemBit, Func<IPCBDataCore, AbstractData, long> readFunc, Action<IPCBDataCore, long, bool> setFunc ) : base(parent, name, enableItemBit, readFunc, null)
            {
                gridRelativeRow = relative;
                gridRowName = name;
                gridEnableBit = enableItemBit;
                gridReadFunc = readFunc;
                gridWriteAction = setFunc;
            }

            public GridDuTextRowInfo(PCBPropertyControl parent, AbstractPCBObjectRowInfo relative, string name,
                BigInteger enableItemBit, Func<IPCBDataCore, AbstractData, long> readFunc, Action<IPCBDataCore, long, bool> setFunc, Func<IEnumerable<AbstractData>, bool> readOnlyFunc) : base(parent, name, enableItemBit, readFunc, null)
            {
                gridRelativeRow = relative;
                gridRowName = name;
                gridEnableBit = enableItemBit;
                gridReadFunc = readFunc;
                gridWriteAction = setFunc;
                gridReadOnlyFunc = readOnlyFunc;
            }

            public override UIElement CreateInputElement()
            {
                if (_input == null)
                {
                    _input = new EditDuTextBox();
                    _input.SetBinding(NumberText.CurrentUnitProperty, GetUnitBind());

                    // As in the Pattern row, this relies on the related row returning its combo
                    // box, and the subscription makes each fill-type change recompute visibility
                    // and reread values.
                    if (gridRelativeRow.CreateInputElement() is EditPlaneFilledTypeComboBox typeCombo)
                    {
                        typeCombo.SelectedPlaneFilledTypeChanged += (a, b) => IsVisible = IsVisibleFunc();
                    }

                    // _input is assigned above before this call because IsVisibleFunc can reach
                    // _readValue; the edit handler is attached only afterwards.
                    IsVisible = IsVisibleFunc();
                    _input.FixedValueChanged += (a, b) => FixValue();
                }
                return _input;
            }

            /// <summary>
            /// True only when the related combo box selects Grid. Otherwise it has the same
            /// fallback and DataCore rules as the Pattern row.
            /// </summary>
            private bool IsVisibleFunc()
            {
                bool value;
                if (gridRelativeRow.CreateInputElement() is EditPlaneFilledTypeComboBox combo)
                {
                    value = combo.SelectedPlaneFilledType == PlaneFilledType.Grid;
                }
                else
                {
                    value = IsVisible;
                }

                if (value)
                {
                    if (_parent.DataCore != null)
                    {
                        ReadValue(_parent.DataCore, _parent.DataCore.TempDataManager.SelectedObjects);
                    }
                    else
                    {
                        return false;
                    }
                }

                return value;
            }

            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                EditDuTextBox input = _input;
                input.IsReadOnly = false;
                if (objs.Keys.Count == 0)
                {
                    return;
                }
                long preVal = gridReadFunc.Invoke(core, objs[objs.Keys.First()]);
                foreach (AbstractData item in objs.Objects)
                {
                    // Runs before the comparison, so only objects checked before the first
                    // mismatch can hide the row.
                    if (item.SharedPlaneFilledType == PlaneFilledType.Pattern)
                    {
                        IsVisible = false;
                    }
                    long value = preVal;
                    if (value != gridReadFunc.Invoke(core, item))
                    {
                        _input.IsBlank = true;
                        if (gridReadOnlyFunc != null)
                        {
                            _input.IsEnabled = !gridReadOnlyFunc(objs.Objects);
                        }
                        return;
                    }
                }
                _input.FixedValue = preVal;
                if (gridReadOnlyFunc != null)
                {
                    bool readOnly = gridReadOnlyFunc(objs.Objects);
                    _input.IsEnabled = !readOnly;
                }
            }

            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    // The title check box is read at write time, so the writer gets its state when
                    // the edit is committed, not when the row was built.
                    var control= gridRelativeRow.CreateTitleElement();
                    bool isLiberalGrid = control switch
                    {
                        TitleCheckBox checkBox => checkBox.IsChecked != false,
                        _ => false
                    };

                    gridWriteAction(_parent.DataCore, (long)_input.FixedValue.Value, isLiberalGrid);
                }
            }
        }

        /// <summary>
        /// Row with no visibility rule of its own. The related row is used only in _fixValue to
        /// read its title check box for the writer.
        /// </summary>
        public class GridPatternDuTextRowInfo : DuTextRowInfo
        {
            private AbstractPCBObjectRowInfo gridPatternRelativeRow;
            private Func<IPCBDataCore, AbstractData, long> gridPatternReadFunc;
            private Action<IPCBDataCore, long, bool> gridPatternWriteAction;
            private Func<IEnumerable<AbstractData>, bool> gridPatternReadOnlyFunc;
            private string gridPatternRowName;
            private BigInteger gridPatternEnableBit;

            public GridPatternDuTextRowInfo(PCBPropertyControl parent, AbstractPCBObjectRowInfo relative, string name,
                BigInteger enableItemBit, Func<IPCBDataCore, AbstractData, long> readFunc, Action<IPCBDataCore, long, bool> setFunc) : base(parent, name, enableItemBit, readFunc, null)
            {
                gridPatternRelativeRow = relative;
                gridPatternRowName = name;
                gridPatternEnableBit = enableItemBit;
                gridPatternReadFunc = readFunc;
                gridPatternWriteAction = setFunc;
            }

            public GridPatternDuTextRowInfo(PCBPropertyControl parent, AbstractPCBObjectRowInfo relative, string name,
                BigInteger enableItemBit, Func<IPCBDataCore, AbstractData, long> readFunc, Action<IPCBDataCore, long, bool> setFunc, Func<IEnumerable<AbstractData>, bool> readonlyFunc) : base(parent, name, enableItemBit, readFunc, null)
            {
                gridPatternRelativeRow = relative;
                gridPatternRowName = name;
                gridPatternEnableBit = enableItemBit;
                gridPatternReadFunc = readFunc;
                gridPatternWriteAction = setFunc;
                gridPatternReadOnlyFunc = readonlyFunc;
            }

            /// <summary>
            /// Identical to the base element setup: no link to the related row's combo box is made
            /// here.
            /// </summary>
            public override UIElement CreateInputElement()
            {
                if (_input != null)
                {
                    return _input;
                }
                _input = new EditDuTextBox();
                _input.SetBinding(NumberText.CurrentUnitProperty, GetUnitBind());
                _input.FixedValueChanged += (a, b) => FixValue();
                return _input;
            }

            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                EditDuTextBox input = _input;
                input.IsReadOnly = false;
                if (objs.Keys.Count == 0)
                {
                    return;
                }
                long preVal = gridPatternReadFunc.Invoke(core, objs[objs.Keys.First()]);
                foreach (AbstractData item in objs.Objects)
                {
                    long value = preVal;
                    if (value != gridPatternReadFunc.Invoke(core, item))
                    {
                        _input.IsBlank = true;
                        if (gridPatternReadOnlyFunc != null)
                        {
                            _input.IsEnabled = !gridPatternReadOnlyFunc(objs.Objects);
                        }
                        return;
                    }
                }
                _input.FixedValue = preVal;
                if (gridPatternReadOnlyFunc != null)
                {
                    bool readOnly = gridPatternReadOnlyFunc(objs.Objects);
                    _input.IsEnabled = !readOnly;
                }
            }

            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    // Same flag rule as the other rows: checked or indeterminate gives true,
                    // unchecked or a non-check-box title gives false.
                    var control = gridPatternRelativeRow.CreateTitleElement();
                    bool isLiberalGrid = control switch
                    {
                        TitleCheckBox checkBox => checkBox.IsChecked != false,
                        _ => false
                    };

                    gridPatternWriteAction(_parent.DataCore, (long)_input.FixedValue.Value, isLiberalGrid);
                }
            }
        }

        /// <summary>
        /// Radius row shown when the related combo box selects Grid. Unlike the other rows it marks
        /// the box read-only through ReadOnlyLibraryInSheet rather than through a passed delegate
        /// and IsEnabled.
        /// </summary>
        public class PolygonRadiusDuTextRowInfo : DuTextRowInfo
        {
            private AbstractPCBObjectRowInfo polygonRelativeRow;
            private Func<IPCBDataCore, AbstractData, long> polygonReadFunc;
            private Action<IPCBDataCore, long> polygonWriteAction;
            private string polygonRowName;
            private BigInteger polygonEnableBit;

            public PolygonRadiusDuTextRowInfo(PCBPropertyControl parent, AbstractPCBObjectRowInfo relative, string name,
                BigInteger enableItemBit, Func<IPCBDataCore, AbstractData, long> readFunc, Action<IPCBDataCore, long> setFunc ) : base(parent, name, enableItemBit, readFunc, null)
            {
                polygonRelativeRow = relative;
                polygonRowName = name;
                polygonEnableBit = enableItemBit;
                polygonReadFunc = readFunc;
                polygonWriteAction = setFunc;
            }

            public override UIElement CreateInputElement()
            {
                if (_input == null)
                {
                    _input = new EditDuTextBox();
                    _input.SetBinding(NumberText.CurrentUnitProperty, GetUnitBind());
                    // Here the edit handler is attached before the initial visibility read, so any
                    // FixedValueChanged that read raises goes on to FixValue.
                    _input.FixedValueChanged += (a, b) => FixValue();

                    // Visibility is computed once when the element is built. No handler is
                    // attached to the combo box here, so later fill-type changes do not update
                    // this row through this class.
                    IsVisible = IsVisibleFunc();
                }

                return _input;
            }

            private bool IsVisibleFunc()
            {
                bool value;
                // Grid is the fill type that makes the radius row visible. A missing combo box
                // keeps the current visibility, and a null DataCore hides the row.
                if (polygonRelativeRow.CreateInputElement() is EditPlaneFilledTypeComboBox combo)
                {
                    value = combo.SelectedPlaneFilledType == PlaneFilledType.Grid;
                }
                else
                {
                    value = IsVisible;
                }

                if (value)
                {
                    if (_parent.DataCore != null)
                    {
                        ReadValue(_parent.DataCore, _parent.DataCore.TempDataManager.SelectedObjects);
                    }
                    else
                    {
                        return false;
                    }
                }

                return value;
            }

            protected override void _readValue(IPCBDataCore core, PCBSelectedObjectDictionary objs)
            {
                EditDuTextBox input = _input;
                input.IsReadOnly = false;
                if (objs.Keys.Count == 0)
                {
                    return;
                }
                long preVal = polygonReadFunc.Invoke(core, objs[objs.Keys.First()]);
                foreach (AbstractData item in objs.Objects)
                {
                    long value = preVal;
                    if (value != polygonReadFunc.Invoke(core, item))
                    {
                        _input.IsBlank = true;
                        // In the blanked case, read-only state also comes from the library check,
                        // replacing the false set at the start of the method.
                        _input.IsReadOnly = ReadOnlyLibraryInSheet(core, objs);
                        return;
                    }
                }
                _input.FixedValue = preVal;
                // This replaces the false set at the top, as in the blanked case above.
                _input.IsReadOnly = ReadOnlyLibraryInSheet(core, objs);
            }

            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    // Writes without any title check box flag, using the two-argument writer given
                    // at construction.
                    polygonWriteAction(_parent.DataCore, (long)_input.FixedValue.Value);
                }
            }
        }

        private partial class PlainTextRowInfo : AbstractPCBObjectRowInfo
        {
            /// <summary>
            /// Text box for this row's input, reachable from the class's other parts.
            /// </summary>
            protected TextBoxEx InputBox;

            /// <summary>
            /// Reader that returns one object's text and writer that applies an edited text to the
            /// core; both are supplied by the constructor.
            /// </summary>
            private Func<IPCBDataCore, AbstractData, string> readTextFunc;
            private Action<IPCBDataCore, string> textWriter;

            /// <summary>
            /// 表示される名前
            /// </summary>
            private string rowName;

            private BigInteger enableBit;

            private string displayText;

            /// <summary>
            /// Fixed key string exposed as a constant for code that refers to this row's text.
            /// </summary>
            public const string TextKey = "Text";

            private string cachedText;

            /// <summary>
            /// Stores the name, enable mask and both delegates; no input element is built here.
            /// </summary>
            public PlainTextRowInfo(PCBPropertyControl parent, string name, BigInteger enableItemBit, Func<IPCBDataCore, AbstractData, string> readFunc,Action<IPCBDataCore, string> setFunc) : base(parent)
            {
                rowName = name;
                enableBit = enableItemBit;
                readTextFunc = readFunc;
                textWriter = setFunc;
            }
        }
    }
}
