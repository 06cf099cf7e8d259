/*
 * Builds the rows of a schematic property panel, along with three checks on the command manager's
 * edit type. Each row holds a reader that maps a data core and one selected object to a value, and
 * a writer that takes the data core and one value. In _readValue a row reads the first selected
 * object and compares that value with every selected object. It shows the shared value, or an
 * indeterminate, blank or null state when the objects differ. When the user edits the control, its
 * change event calls FixValue, or _fixValue directly in the attribute row. Each _fixValue override
 * writes only when the parent's IsSameHashCode is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using CheckBox = System.Windows.Controls.CheckBox;
using System.Windows.Input;
using System.Windows.Media;

using Renrano.UI.Dialog;
using Renrano.UI.Window.Property.Control.SchRow;

using Renrano.Data;

using Renrano.Interface.Command;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Window;
using Renrano.Utility;

using Renrano.Type;
using Renrano.Command;
using Renrano.Command.Schematic;
using Renrano.Utility.Extension;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// SchDetailProperty.xaml の相互作用ロジック
    /// </summary>
    public partial class SchDetailProperty : SchPropertyControl
    {

        /// <summary>
        /// The result depends only on the edit type: false while editing a frame and true
        /// otherwise. The selection is walked only in frame mode, where null entries are skipped.
        /// </summary>
        internal static bool CanEditSelection(ISchematicCommandManager cm, SelectedObjectDictionary objs)
        {
            if (cm.EditType == EditType.Frame)
            {
                foreach (AbstractData obj in objs.Objects)
                {
                    // データがnullの場合はなにもしない
                    if (obj == null)
                        continue;
                    // The `?? ""` keeps a null SharedAttribute out of the ContainsKey lookup.
                    if (DefinitionedAttribute.Dictionary.ContainsKey(obj.SharedAttribute ?? ""))
                    {
                        DefinitionedAttribute.Dictionary[obj.SharedAttribute].ToDescription();
                    }
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// The objs argument is ignored. It shares the parameter list of CanEditSelection, so all
        /// three checks fit the same delegate shape. It is true for every edit type other than
        /// Schematic, Frame included.
        /// </summary>
        internal static bool IsNotSchematicEdit(ISchematicCommandManager cm, SelectedObjectDictionary objs)
        {
            return cm.EditType != EditType.Schematic;
        }

        /// <summary>
        /// This is the exact complement of IsNotSchematicEdit for the same command manager.
        /// </summary>
        internal static bool IsSchematicEdit(ISchematicCommandManager cm, SelectedObjectDictionary objs)
        {
            return cm.EditType == EditType.Schematic;
        }

        #region RowInfo


        /// <summary>
        /// チェックボックスの行の情報を保持するクラス
        /// </summary>
        public class CheckRowInfo : AbstractObjectRowInfo
        {
            /// <summary>
            /// The box is created once by CreateInputElement. _readValue and _fixValue use it
            /// without a null check, so CreateInputElement must run before either of them.
            /// </summary>
            protected CheckBox _input;

            /// <summary>
            /// readFunc reads one object's flag. setFunc receives only the core and the new flag,
            /// so it chooses which objects to change. readOnlyFunc may be null, which keeps the box
            /// enabled.
            /// </summary>
            private Func<IDataCore, AbstractData, bool> readFunc = null;
            private Action<IDataCore, bool> setFunc = null;
            private Func<IEnumerable<AbstractData>, bool> readOnlyFunc = null;
            private string label;
            /// <summary>
            /// This bit mask is stored as given and handed to the base class through EnableItemBit.
            /// </summary>
            private System.Numerics.BigInteger enableBits;

            public CheckRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enable_item_bit, Func<IDataCore, AbstractData, bool> read_func, Action<IDataCore, bool> set_func, Func<IEnumerable<AbstractData>, bool> readonly_func) : base(parent)
            {
                label = name;
                enableBits = enable_item_bit;
                readFunc = read_func;
                setFunc = set_func;
                readOnlyFunc = readonly_func;
            }

            public override UIElement CreateInputElement()
            {
                // Returning the existing box keeps exactly one Click subscription, however often
                // the row is built.
                if (_input != null)
                {
                    return _input;
                }
                _input = new CheckBox();
                // WPF raises Click for user clicks but not when IsChecked is assigned in code, so
                // _readValue filling the box does not cause a write back.
                _input.Click += (a, b) => FixValue();
                return _input;
            }

            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                // Re-enabling first stops a row disabled for an earlier selection from staying
                // disabled. An empty selection returns here, enabled and still showing the
                // previous state.
                _input.IsEnabled = true;
                if (objs.Keys.Count == 0)
                    return;
                // For example, three objects reading true, true and false give a first value of
                // true. The third object differs, so IsChecked becomes null and the box shows
                // indeterminate. If all three read true, the box is checked.
                bool newIsOn = readFunc(core, objs[objs.Keys.First()]);

                if (objs.Objects.Any(x => newIsOn != readFunc(core, x)))
                    _input.IsChecked = null;
                else
                    _input.IsChecked = newIsOn;

                // Without a read-only function the box stays enabled for any selection.
                if (readOnlyFunc is null)
                    return;
                _input.IsEnabled = !readOnlyFunc(objs.Objects);
            }

            protected override System.Numerics.BigInteger EnableItemBit => enableBits;

            protected override void _fixValue()
            {
                // When IsSameHashCode is false, the click changes only the box and nothing is
                // written. IsChecked.Value needs a non-null state at this point.
                if (_parent.IsSameHashCode)
                {
                    // ここにだめなオーバーライドを書いたら動かなくなる
                    setFunc(_parent.DataCore, _input.IsChecked.Value);
                }
            }
            public override string Name => label;
        }
        /// <summary>
        /// 与えられたタイプが外部入力データかつ、CheckRowInfoでも動くときはこっちのほうが使いやすい
        /// </summary>
        /// <typeparam name="T"></typeparam>
        public class TypeAndCheckRowInfo<T> : AbstractObjectRowInfo where T : class
        {
            /// <summary>
            /// _title is a check box in the title cell that carries a second flag. _input is the
            /// caller's control, whose value moves only through readControl and setControl.
            /// </summary>
            protected CheckBox _title;
            protected UIElement _input;

            /// <summary>
            /// These two delegates translate between T and the caller's control. setControl(null)
            /// is how a mixed selection is shown.
            /// </summary>
            private Action<T> setControl = null;
            private Func<T> readControl = null;

            /// <summary>
            /// The input and the title each have a reader, a writer and an optional read-only test.
            /// setInput also receives the title's state, so one write can carry both values.
            /// </summary>
            private Func<IDataCore, AbstractData, T> readInput = null;
            private Action<IDataCore, T, bool> setInput = null;
            private Func<IEnumerable<AbstractData>, bool> readOnlyInput = null;

            private Func<IDataCore, AbstractData, bool> readTitle = null;
            private Action<IDataCore, bool> setTitle = null;
            private Func<IEnumerable<AbstractData>, bool> readOnlyTitle = null;

            private string label;
            private System.Numerics.BigInteger enableBits;


            /// <summary>
            /// The two read-only tests default to null, which leaves that side's enabled state
            /// untouched by _check_read_only.
            /// </summary>
            public TypeAndCheckRowInfo(SchPropertyControl parent, UIElement input, Func<T> read_control_func, Action<T> set_control_func, string name, System.Numerics.BigInteger enable_item_bit, Func<IDataCore, AbstractData, T> read_input_func, Action<IDataCore, T, bool> set_input_func, Func<IDataCore, AbstractData, bool> read_title_func, Action<IDataCore, bool> set_title_func, Func<IEnumerable<AbstractData>, bool> readonly_input_func=null, Func<IEnumerable<AbstractData>, bool> readonly_title_func=null) : base(parent)
            {
                label = name;
                _input = input;
                setControl = set_control_func;
                readControl = read_control_func;
                enableBits = enable_item_bit;

                readInput = read_input_func;
                setInput = set_input_func;

                readTitle = read_title_func;
                setTitle = set_title_func;

                readOnlyInput = readonly_input_func;
                readOnlyTitle = readonly_title_func;

            }

            /// <summary>
            /// The control passed to the constructor is returned as is; this row never creates or
            /// replaces it.
            /// </summary>
            public override UIElement CreateInputElement() => _input;

            /// <summary>
            /// The title box is created once, with the row name as its text. Clicking it runs
            /// _fix_title.
            /// </summary>
            public override UIElement CreateTitleElement()
            {
                if (_title == null)
                {
                    _title = new TitleCheckBox()
                    {
                        Content = Name
                    };

                }
                _title.Click += (object sender, RoutedEventArgs e) => _fix_title();
                return _title;
            }

            /// <summary>
            /// This writes the control's current value together with the title flag. A null title
            /// state is passed as false through GetValueOrDefault.
            /// </summary>
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    // ここにだめなオーバーライドを書いたら動かなくなる
                    setInput(_parent.DataCore, readControl(), _title.IsChecked.GetValueOrDefault());

                }
            }

            /// <summary>
            /// After the title flag is written, the enabled states are recomputed from the current
            /// selection when readOnlyInput is set, so the input can lock or unlock with the title.
            /// If any link in the null-conditional chain is null, _check_read_only gets null and
            /// changes nothing.
            /// </summary>
            private void _fix_title()
            {
                if (_parent.IsSameHashCode)
                {
                    setTitle(_parent.DataCore, _title.IsChecked.GetValueOrDefault());
                }
                if (readOnlyInput is null) return;
                _check_read_only(_parent?.DataCore?.TempDataManager?.SelectedObjects);


            }

            /// <summary>
            /// The order is: enable the title, fill the control, fill the title, then apply the
            /// read-only tests last. This order lets the tests override the unconditional enable.
            /// </summary>
            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {

                // Only the title is re-enabled here. The input's enabled state changes only in
                // _check_read_only.
                _title.IsEnabled = true;
                if (objs.Keys.Count == 0)
                    return;
                // T is constrained only to class, so != below compares references. Two readInput
                // calls that return distinct instances therefore count as mixed, even when their
                // contents match.
                T newControlValue = readInput(core, objs[objs.Keys.First()]);

                bool isControlMixed = false;
                foreach (AbstractData obj in objs.Objects)
                {

                    if (newControlValue != readInput(core, obj))
                    {
                        // Null tells the caller's control that the selected objects disagree. A
                        // uniform selection instead gets setControl with the shared value.
                        setControl(null);

                        _check_read_only(objs);
                        isControlMixed = true;
                        break;
                    }
                }

                if (!isControlMixed)
                    setControl(newControlValue);

                
                // The title flag follows the same first-object comparison. A disagreement sets
                // IsChecked to null, the indeterminate state.
                bool newTitleValue = readTitle(core, objs[objs.Keys.First()]);

                bool isTitleMixed = false;
                foreach (AbstractData obj in objs.Objects)
                {

                    if (newTitleValue != readTitle(core, obj))
                    {

                        _title.IsChecked = null;
                        isTitleMixed = true;
                        break;
                    }
                }
                if (!isTitleMixed)
                    _title.IsChecked = newTitleValue;

                _check_read_only(objs);
            }

            /// <summary>
            /// A null selection changes nothing. Each side is updated only when its own read-only
            /// test was given.
            /// </summary>
            private void _check_read_only(SelectedObjectDictionary objs)
            {
                if (objs is null)
                    return;
                if (readOnlyTitle != null)
                    _title.IsEnabled = !readOnlyTitle(objs.Objects);
                if (readOnlyInput != null)
                    _input.IsEnabled = !readOnlyInput(objs.Objects);
            }

            protected override System.Numerics.BigInteger EnableItemBit => enableBits;

            public override string Name => label;

        }

        /// <summary>
        /// 角度の行の情報を保持するクラス
        /// </summary>
        public class AngleRowInfo : AbstractObjectRowInfo
        {
            /// <summary>
            /// This angle combo box is created once and reused. This row never changes its
            /// IsEnabled.
            /// </summary>
            protected UserControlLibrary.EditAngleComboBox _input;

            private Func<IDataCore, AbstractData, long> readAngle = null;
            private Action<IDataCore, long> writeAngle = null;

            private string label;
            private System.Numerics.BigInteger enableBits;

            public AngleRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IDataCore, AbstractData, long> readFunc, Action<IDataCore, long> setFunc) : base(parent)
            {
                label = name;
                enableBits = enableItemBit;
                readAngle = readFunc;
                writeAngle = setFunc;
            }

            public override UIElement CreateInputElement()
            {
                if (_input != null)
                {
                    return _input;
                }
                _input = new UserControlLibrary.EditAngleComboBox();
                // FixedValueChanged connects the box to the write path through FixValue.
                _input.FixedValueChanged += (a, b) => FixValue();
                return _input;
            }

            /// <summary>
            /// An empty selection leaves the previously shown angle in place.
            /// </summary>
            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                if (objs.Keys.Count == 0)
                    return;

                long newIsOn = readAngle(core, objs[objs.Keys.First()]);

                foreach (AbstractData obj in objs.Objects)
                {
                    // The first disagreement blanks the box and returns before FixedValue is set.
                    if (newIsOn != readAngle(core, obj))
                    {
                        _input.IsBlank = true;
                        return;
                    }
                }
                _input.FixedValue = newIsOn;
            }

            /// <summary>
            /// FixedValue is nullable and is cast to long after .Value, so the write needs a value
            /// in the box.
            /// </summary>
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    // ここにだめなオーバーライドを書いたら動かなくなる
                    writeAngle(_parent.DataCore, (long)(_input.FixedValue.Value));
                }
            }

            protected override System.Numerics.BigInteger EnableItemBit => enableBits;

            public override string Name => label;
        }

        /// <summary>
        /// 属性のコンボボックスクラス
        /// </summary>
        private class AttributeRowInfo : AbstractObjectRowInfo
        {
            /// <summary>
            /// The combo box is made non-editable in CreateInputElement, so only listed items can
            /// be chosen.
            /// </summary>
            protected UserControlLibrary.EditAttributeComboBox AttributeBox;

            private Func<IDataCore, AbstractData, string> readAttribute = null;
            private Action<IDataCore, string> writeAttribute = null;

            private string label;
            private System.Numerics.BigInteger enableBits;

            public AttributeRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IDataCore, AbstractData, string> readFunc, Action<IDataCore, string> setFunc) : base(parent)
            {
                label = name;
                enableBits = enableItemBit;
                readAttribute = readFunc;
                writeAttribute = setFunc;
            }

            public override UIElement CreateInputElement()
            {
                if (AttributeBox != null)
                {
                    return AttributeBox;
                }
                AttributeBox = new UserControlLibrary.EditAttributeComboBox();
                AttributeBox.IsEditable = false;
                // This handler calls _fixValue directly, unlike the other rows, which go through
                // FixValue.
                AttributeBox.SelectionChanged += _input_selectionchanged;
                return AttributeBox;
            }

            private void _input_selectionchanged(object sender, SelectionChangedEventArgs e)
            {
                _fixValue();
            }

            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    // A null selection, as on a mixed selection, writes nothing. Otherwise the
                    // selected item's ToString text is written.
                    if (AttributeBox.SelectedItem != null)
                    {
                        writeAttribute(_parent.DataCore, AttributeBox.SelectedItem.ToString());
                    }
                    // ここにだめなオーバーライドを書いたら動かなくなる
                    
                }
            }

            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                if (objs.Keys.Count == 0)
                    return;
                // Initialize is called before the selection is set, but only when the selection is
                // not empty.
                AttributeBox?.Initialize();
                string newIsOn = readAttribute(core, objs[objs.Keys.First()]);

                foreach (AbstractData obj in objs.Objects)
                {
                    if (newIsOn != readAttribute(core, obj))
                    {
                        // On a mixed selection nothing is selected, and the enable logic below
                        // still runs.
                        newIsOn = null;
                        break;
                    }
                }
                // If this assignment raises SelectionChanged, _fixValue runs. A null value writes
                // nothing, and a uniform value writes back the text that was just read.
                AttributeBox.SelectedItem = newIsOn;
                // While editing a frame the box is always enabled. Otherwise it is enabled unless
                // some selected object has a Frame as its parent. For example, selecting two
                // objects where one sits in a Frame disables the box for both.
                if (core.CommandManager.EditType == EditType.Frame)
                {
                    AttributeBox.IsEnabled = true;
                    return;
                }
                AttributeBox.IsEnabled = true;
                foreach (AbstractData obj in objs.Objects)
                {
                    if (obj.Parent != null && obj.Parent is Renrano.Data.Frame)
                    {
                        AttributeBox.IsEnabled = false;
                    }
                }
            }

            protected override System.Numerics.BigInteger EnableItemBit => enableBits;

            public override string Name => label;
        }

        /// <summary>
        /// ブール値のコンボボックスの行の情報を保持するクラス
        /// </summary>
        public class BoolRowInfo : AbstractObjectRowInfo
        {
            

            /// <summary>
            /// The box lists two choices, whose texts come from the constructor.
            /// </summary>
            protected UserControlLibrary.EditSelectBoolComboBox _input;

            private Func<IDataCore, AbstractData, bool> readFlag = null;
            private Action<IDataCore, bool> writeFlag = null;
            private Func<IEnumerable<AbstractData>, bool> readOnlyFlag = null;
            private string trueText;
            private string falseText;
            private string label;
            private System.Numerics.BigInteger enableBits;

            /// <summary>
            /// This constructor leaves readOnlyFlag null, so the box is never disabled by a
            /// read-only test.
            /// </summary>
            public BoolRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enable_item_bit, Func<IDataCore, AbstractData, bool> read_func, Action<IDataCore, bool> set_func, string true_string, string false_string) : base(parent)
            {
                label = name;
                enableBits = enable_item_bit;
                readFlag = read_func;
                writeFlag = set_func;
                trueText = true_string;
                falseText = false_string;
            }
            /// <summary>
            /// This constructor matches the one above apart from readonly_func, which can disable
            /// the box for a uniform selection.
            /// </summary>
            public BoolRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enable_item_bit, Func<IDataCore, AbstractData, bool> read_func, Action<IDataCore, bool> set_func, Func<IEnumerable<AbstractData>, bool> readonly_func, string true_string, string false_string) : base(parent)
            {
                label = name;
                enableBits = enable_item_bit;
                readFlag = read_func;
                writeFlag = set_func;
                readOnlyFlag = readonly_func;
                trueText = true_string;
                falseText = false_string;
            }

            public override UIElement CreateInputElement()
            {
                if (_input != null)
                {
                    return _input;
                }
                // Both texts are set when the box is created. Later rows built for the same
                // instance reuse this box.
                _input = new UserControlLibrary.EditSelectBoolComboBox()
                {
                    ItemTrueSource = trueText,
                    ItemFalseSource = falseText,
                };
                _input.SelectedBoolChanged += (a, b) => FixValue();
                return _input;
            }

            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                _input.IsEnabled = true;
                if (objs.Keys.Count == 0)
                    return;
                bool newIsOn = readFlag(core, objs[objs.Keys.First()]);

                foreach (AbstractData obj in objs.Objects)
                {
                    // A mixed selection sets SelectedBool to null and returns before the read-only
                    // test, so the box stays enabled in that case.
                    if (newIsOn != readFlag(core, obj))
                    {
                        _input.SelectedBool = null;
                        return;
                    }
                }
                _input.SelectedBool = newIsOn;

                if (readOnlyFlag != null)
                    _input.IsEnabled = !readOnlyFlag(objs.Objects);

                return;
            }

            protected override System.Numerics.BigInteger EnableItemBit => enableBits;

            /// <summary>
            /// SelectedBool.Value needs a chosen item. The write is skipped unless IsSameHashCode
            /// is true.
            /// </summary>
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    // ここにだめなオーバーライドを書いたら動かなくなる
                    writeFlag(_parent.DataCore, _input.SelectedBool.Value);
                }
            }

            public override string Name => label;
        }

        #region ColorRowInfo

        /// <summary>
        /// 色の行の情報を保持するクラス
        /// </summary>
        public abstract class ColorRowInfo : AbstractObjectRowInfo
        {
            /// <summary>
            /// This color combo box is shared by all color rows. The delegates are protected so
            /// that subclasses can reach them.
            /// </summary>
            protected UserControlLibrary.EditSchematicObjectColorComboBox _input;

            protected Func<IDataCore, AbstractData, UInt32> _readFunc = null;
            protected Action<IDataCore, UInt32> _setFunc = null;
            

            private string label;
            private System.Numerics.BigInteger enableBits;

            public ColorRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IDataCore, AbstractData, UInt32> readFunc, Action<IDataCore, UInt32> setFunc) : base(parent)
            {
                label = name;
                enableBits = enableItemBit;
                _readFunc = readFunc;
                _setFunc = setFunc;
            }

            public override UIElement CreateInputElement()
            {
                if (_input != null)
                {
                    return _input;
                }
                // FindResource searches the application resources for the key "Tool.ComboBox". In
                // WPF it throws when no such key is found.
                _input = new UserControlLibrary.EditSchematicObjectColorComboBox()
                {
                    Style = (Application.Current.FindResource("Tool.ComboBox") as Style),
                    BorderThickness = new Thickness(0)
                };
                _input.SelectedColorChanged += (a, b) => FixValue();
                return _input;
            }

            /// <summary>
            /// For a uniform selection the stored UInt32 is shown through ToColor. DefaultColor
            /// comes from the first object through the subclass's GetDefaultColor.
            /// </summary>
            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                _input.IsEnabled = true;
                if (objs.Keys.Count == 0)
                    return;
                UInt32 newIsOn = _readFunc(core, objs[objs.Keys.First()]);

                foreach (AbstractData obj in objs.Objects)
                {
                    // On disagreement, SelectedColor becomes the fixed ARGB value 1,0,0,0 and the
                    // swatch shows white. DefaultColor keeps its earlier value.
                    if (newIsOn != _readFunc(core, obj))
                    {
                        _input.SelectedColor = Color.FromArgb(0x1, 0x0, 0x0, 0x0);
                        _input.ShowColor = Colors.White;
                        return;
                    }
                }
                _input.SelectedColor = newIsOn.ToColor();
                _input.DefaultColor = GetDefaultColor(core, objs[objs.Keys.First()]);
            }

            /// <summary>
            /// The selected Color is turned back into a UInt32 with ToUint before it is written.
            /// </summary>
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    // ここにだめなオーバーライドを書いたら動かなくなる
                    _setFunc(_parent.DataCore, _input.SelectedColor.ToUint());
                }
            }
            
            protected override System.Numerics.BigInteger EnableItemBit => enableBits;
            /// <summary>
            /// Each subclass picks which environment color is used as the default for one object.
            /// </summary>
            protected abstract UInt32 GetDefaultColor(IDataCore core,AbstractData obj);
            public override string Name => label;
        }
        /// <summary>
        /// ラインの色の行の情報を保持するクラス
        /// </summary>
        public class LineColorRowInfo : ColorRowInfo
        {
            public LineColorRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IDataCore, AbstractData, UInt32> readFunc, Action<IDataCore, UInt32> setFunc) : base(parent, name, enableItemBit, readFunc, setFunc)
            {
            }

            protected override UInt32 GetDefaultColor(IDataCore core, AbstractData obj)
            {
                // The default comes from the environment's line color for that object.
                return core.SchematicEnvironment.GetLineColor(obj);
            }
        }
        /// <summary>
        /// 背景の色の行の情報を保持するクラス
        /// </summary>
        public class FilledColorRowInfo : ColorRowInfo
        {
            public FilledColorRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IDataCore, AbstractData, UInt32> readFunc, Action<IDataCore, UInt32> setFunc) : base(parent, name, enableItemBit, readFunc, setFunc)
            {
            }

            protected override UInt32 GetDefaultColor(IDataCore core, AbstractData obj)
            {
                // The default comes from the environment's filled color for that object.
                return core.SchematicEnvironment.GetFilledColor(obj);
            }
        }
        /// <summary>
        /// 文字の色の行の情報を保持するクラス
        /// </summary>
        public class TextColorRowInfo : ColorRowInfo
        {
            public TextColorRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IDataCore, AbstractData, UInt32> readFunc, Action<IDataCore, UInt32> setFunc) : base(parent, name, enableItemBit, readFunc, setFunc)
            {
            }

            protected override UInt32 GetDefaultColor(IDataCore core, AbstractData obj)
            {
                // The default comes from the environment's text color for that object.
                return core.SchematicEnvironment.GetTextColor(obj);
            }
        }
        /// <summary>
        /// ネットの色の行の情報を保持するクラス
        /// </summary>
        public class NetColorRowInfo : ColorRowInfo
        {
            public NetColorRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IDataCore, AbstractData, UInt32> readFunc, Action<IDataCore, UInt32> setFunc) : base(parent, name, enableItemBit, readFunc, setFunc)
            {
            }

            /// <summary>
            /// This override only forwards to the base class, so reading behaves as in every color
            /// row.
            /// </summary>
            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                base._readValue(core, objs);
            }
            protected override UInt32 GetDefaultColor(IDataCore core, AbstractData obj)
            {
                // Net rows take their default from GetLineColor, as line rows do.
                return core.SchematicEnvironment.GetLineColor(obj);
            }
        }

        #endregion
        /// <summary>
        /// ドット間サイズのテキストボックスの行の情報を保持するクラス
        /// </summary>
        public class DuTextRowInfo : AbstractObjectRowInfo
        {
            /// <summary>
            /// This text box holds a long value and shows it in the unit bound in
            /// CreateInputElement.
            /// </summary>
            protected UserControlLibrary.EditDuTextBox _input;

            private Func<IDataCore, AbstractData, long> readNumber = null;
            private Action<IDataCore, long> writeNumber = null;

            private string label;
            private System.Numerics.BigInteger enableBits;

            public DuTextRowInfo(SchPropertyControl parent, string name, System.Numerics.BigInteger enableItemBit, Func<IDataCore, AbstractData, long> readFunc, Action<IDataCore, long> setFunc) : base(parent)
            {
                label = name;
                enableBits = enableItemBit;
                readNumber = readFunc;
                writeNumber = setFunc;
            }

            public override UIElement CreateInputElement()
            {
                if (_input != null)
                {
                    return _input;
                }
                _input = new UserControlLibrary.EditDuTextBox();
                // The unit shown is bound to the base class's GetUnitBind, so it follows that
                // binding rather than being fixed here.
                _input.SetBinding(UserControlLibrary.NumberText.CurrentUnitProperty, GetUnitBind());
                _input.FixedValueChanged += (a, b) => FixValue();
                return _input;
            }

            /// <summary>
            /// An empty selection leaves the previous number in place. A disagreement blanks the
            /// box and returns before FixedValue is set.
            /// </summary>
            protected override void _readValue(IDataCore core, SelectedObjectDictionary objs)
            {
                if (objs.Keys.Count == 0)
                    return;

                long newIsOn = readNumber(core, objs[objs.Keys.First()]);

                foreach (AbstractData obj in objs.Objects)
                {
                    if (newIsOn != readNumber(core, obj))
                    {
                        _input.IsBlank = true;
                        return;
                    }
                }
                _input.FixedValue = newIsOn;
            }

            /// <summary>
            /// FixedValue is nullable and is cast to long after .Value. The write is skipped unless
            /// IsSameHashCode is true.
            /// </summary>
            protected override void _fixValue()
            {
                if (_parent.IsSameHashCode)
                {
                    // ここにだめなオーバーライドを書いたら動かなくなる
                    writeNumber(_parent.DataCore, (long)(_input.FixedValue.Value));
                }
            }

            protected override System.Numerics.BigInteger EnableItemBit => enableBits;

            public override string Name => label;
        }

        /// <summary>
        /// ドット単位のポイントと文字サイズのコンボボックスの行の情報を保持するクラス
        /// </summary>
        public partial class DuPointTextRowInfo : AbstractObjectRowInfo
        {
            /// <summary>
            /// Like DuTextRowInfo, this row holds an EditDuTextBox, a reader and writer of long
            /// values, a label and an enable bit mask.
            /// </summary>
            protected UserControlLibrary.EditDuTextBox _input;

            private Func<IDataCore, AbstractData, long> readFunc = null;
            private Action<IDataCore, long> setFunc = null;
            private string label;
            private System.Numerics.BigInteger enableBit;
        }
        #endregion
    }
}
