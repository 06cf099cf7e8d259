/*
 * Nested row classes of PCBModeProperty that tie one editor row's input control to the current
 * IPCBDataCore, mostly through read and write delegates handed in by the caller. Rows build or
 * return a cached control in CreateInputElement, copy data into it in _readValue, and write it
 * back in _fixValue. Control change events call FixValue. Each row reports an EnableModeBit mask
 * and a Name. The layer rows keep two parallel lists: _dic holds (layer number, type, view name)
 * triples and _layers holds the view names shown in a ComboBox. Both lists are rebuilt from a
 * LayerStack that is captured when the active document changes. Three static helpers test a core's
 * EditType.
 */
using Renrano.Data.PCB;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Document;
using Renrano.Interface.UI.Window;
using Renrano.Type;
using Renrano.UI.Window.Property.Control.PCBRow;
using Renrano.UserControlLibrary;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;
using System.Windows;
using System.Windows.Controls;

namespace Renrano.UI.Window.Property.Control
{
    /// <summary>
    /// PCBModePropertyтЕехКЏУЈУхПЯУЈТъ
    /// </summary>
    public partial class PCBModeProperty : PCBPropertyControl
    {
        #region тЕеТЋ░

        internal static bool IsFootPrintEdit(IPCBDataCore current_data_core)
        {
            // Returns false for a null core. Otherwise it casts to IPCBDataCoreInfo with a direct
            // cast, so a core that does not implement that interface throws InvalidCastException
            // instead of returning false.
            return current_data_core != null && ((IPCBDataCoreInfo)current_data_core).EditType == EditType.FootPrint;
        }

        internal static bool IsFootPrintEditAlt(IPCBDataCore current_data_core)
        {
            // Performs exactly the same test as IsFootPrintEdit, with the same null and cast
            // behaviour.
            return current_data_core != null && ((IPCBDataCoreInfo)current_data_core).EditType == EditType.FootPrint;
        }

        internal static bool IsPcbEdit(IPCBDataCore cm)
        {
            // Same null and cast rules as the footprint checks, but it matches EditType.PCB.
            return cm != null && ((IPCBDataCoreInfo)cm).EditType == EditType.PCB;
        }

        /// <summary>
        /// A row whose input control comes from the caller, with T as the value carried between
        /// control and core. readControlFunc and setControlFunc move T out of and into the control.
        /// readStringFunc and setStringFunc move T out of and into the core. The title is a
        /// checkbox whose checked state goes through readBoolFunc and setBoolFunc. suppressFix
        /// keeps writes the code itself triggers from flowing back into the core.
        /// </summary>
        private class ComboBoxRowInfo<T> : AbstractTempRowInfo where T : class
        {
            /// <summary>
            /// тЦтіЏУдЂу┤а
            /// </summary>
            protected UIElement inputElement;

            /// <summary>
            /// УдЂу┤азђУфђсЃЂсѓДсЃЃсѓ»сЃюсЃЃсѓ»сѓ╣
            /// </summary>
            protected CheckBox titleCheckBox;

            /// <summary>
            /// сѓ│сЃ│сЃѕсЃГсЃ╝сЃФсЂ«тђцсѓњтЈќтЙЌсЂЎсѓІжќбТЋ░
            /// </summary>
            private Func<T> readControlFunc;

            /// <summary>
            /// сѓ│сЃ│сЃѕсЃГсЃ╝сЃФсЂ«тђцсѓњУеГт«џсЂЎсѓІжќбТЋ░
            /// </summary>
            private Action<T> setControlFunc;

            /// <summary>
            /// ТќЄтГЌтѕЌсЂ«тђцсѓњтЈќтЙЌсЂЎсѓІжќбТЋ░
            /// </summary>
            private Func<IPCBDataCore, T> readStringFunc;

            /// <summary>
            /// ТќЄтГЌтѕЌсЂ«тђцсѓњУеГт«џсЂЎсѓІжќбТЋ░
            /// </summary>
            private Action<IPCBDataCore, T> setStringFunc;

            /// <summary>
            /// сЃюсЃ╝сЃФт«║сЃЂсѓДсЃЃсѓ»УфГсЂ┐тЈќсѓіжќбТЋ░
            /// </summary>
            private Func<IPCBDataCore, bool> readBoolFunc;

            /// <summary>
            /// сЃюсЃ╝сЃФт«║сЃЂсѓДсЃЃсѓ»ТЏИсЂЇУЙ╝сЂ┐жќбТЋ░
            /// </summary>
            private Action<IPCBDataCore, bool> setBoolFunc;

            /// <summary>
            /// У»џУфђт╣ЁсЂ«тђцсѓњтЈќтЙЌсЂЎсѓІжќбТЋ░
            /// </summary>
            private Func<IPCBDataCore, bool> readOnlyFunc;

            /// <summary>
            /// У»џУфђт╣Ё
            /// </summary>
            private string rowName;

            /// <summary>
            /// ТюЅті╣сЂфсѓцсЃЎсЃ│сЃѕсЃбсЃ╝сЃЅ
            /// </summary>
            private BigInteger enableModeBit;

            /// <summary>
            /// сѓцсЃЎсЃ│сЃѕСИГсЃЋсЃЕсѓ░
            /// </summary>
            private bool suppressFix = false;

            /// <summary>
            /// сѓ│сЃ│сѓ╣сЃѕсЃЕсѓ»сѓ┐
            /// </summary>
            /// <param name="parent">У┐йтіатЁѕ</param>
            /// <param name="input">тЁЦтіЏУдЂу┤а</param>
            /// <param name="readControlFunc">сѓ│сЃ│сЃѕсЃГсЃ╝сЃФжќбТЋ░тЈќтЙЌжќбТЋ░</param>
            /// <param name="setControlFunc">сѓ│сЃ│сЃѕсЃГсЃ╝сЃФУеГт«џжќбТЋ░</param>
            /// <param name="name">УА╣уЏ«тљЇ</param>
            /// <param name="enableModeBit">ТюЅті╣сЂфсѓцсЃЎсЃ│сЃѕсЃбсЃ╝сЃЅ</param>
            /// <param name="readOnlyFunc">У»╗сЂ┐тЈќсѓіт░ѓућежќбТЋ░</param>
            /// <param name="readStringFunc">ТќЄтГЌтѕЌУфГсЂ┐тЈќсѓіжќбТЋ░</param>
            /// <param name="setStringFunc">ТќЄтГЌтѕЌТЏИсЂЇУЙ╝сЂ┐жќбТЋ░</param>
            /// <param name="readBoolFunc">сЃюсЃ╝сЃФУфГсЂ┐тЈќсѓіжќбТЋ░</param>
            /// <param name="setBoolFunc">сЃюсЃ╝сЃФТЏИсЂЇУЙ╝сЂ┐жќбТЋ░</param>
            public ComboBoxRowInfo(PCBPropertyControl parent, UIElement input, Func<T> readControlFunc, Action<T> setControlFunc, string name, BigInteger enableModeBit, Func<IPCBDataCore, bool> readOnlyFunc, Func<IPCBDataCore, T> readStringFunc, Action<IPCBDataCore, T> setStringFunc, Func<IPCBDataCore, bool> readBoolFunc, Action<IPCBDataCore, bool> setBoolFunc) : base(parent)
            {
                // Only stores its arguments and validates nothing. readOnlyFunc is the only
                // delegate later tested for null, so passing null for any other delegate fails
                // with NullReferenceException the first time that delegate is used.
                rowName = name;
                inputElement = input;
                this.enableModeBit = enableModeBit;

                this.setControlFunc = setControlFunc;
                this.readControlFunc = readControlFunc;
                this.readOnlyFunc = readOnlyFunc;
                this.readStringFunc = readStringFunc;
                this.setStringFunc = setStringFunc;
                this.readBoolFunc = readBoolFunc;
                this.setBoolFunc = setBoolFunc;
            }

            /// <summary>
            /// сЃџЃЃЃђсЃєсЃɃђњтЁЦтіЏУдЂує악сЂ«СйюТљљ
            /// </summary>
            /// <returns>УдЂу┤а</returns>
            public override UIElement CreateInputElement()
            {
                // Returns the element given to the constructor as it is. This class hooks no
                // change event on it, so the caller decides what makes that control call FixValue.
                return inputElement;
            }

            /// <summary>
            /// сЃЃЃД╝сЃФЃяЃЃцсЃ│сЃʼТЃЁта▒сЂ«Сйюсѓђ
            /// </summary>
            /// <returns>УдЂу┤а</returns>
            public override UIElement CreateTitleElement()
            {
                // The checkbox is created once and cached, so later calls and _readValue all work
                // on the same instance. Its Content is the row name passed to the constructor.
                if (titleCheckBox != null)
                    return titleCheckBox;
                titleCheckBox = new TitleCheckBox()
                {
                    Content = Name
                };
                // A click on the title writes only the checked state through VisibleChanged. It
                // does not go through FixValue, so the T value is not written at the same time.
                titleCheckBox.Click += (sender, e) => VisibleChanged();
                return titleCheckBox;
            }

            /// <summary>
            /// тђцУеГт«џ
            /// </summary>
            protected override void _fixValue()
            {
                // Writes the control's current T value into the core unless suppressFix is set.
                // For example, while _readValue pushes a value into the control, any change that
                // reaches FixValue finds suppressFix true and writes nothing back.
                if (!suppressFix)
                    setStringFunc.Invoke(_parent.DataCore, readControlFunc.Invoke());
            }

            /// <summary>
            /// тЅЏУАїтђцсѓѓсЂЌсЂЈсЂ»У╝ЅТќЄтђцсѓњсЃЌсЃГсЃЉсЃєсѓБсЂФУеГт«џ
            /// </summary>
            private void VisibleChanged()
            {
                // The flag is raised around the bool write so that any control change caused by it
                // does not also write the T value. An indeterminate (null) IsChecked is written as
                // false.
                suppressFix = true;
                setBoolFunc.Invoke(_parent.DataCore, titleCheckBox.IsChecked ?? false);
                suppressFix = false;
            }

            /// <summary>
            /// сЃќсЃГсЃЉсЃєсѓБсЂ«тђцсѓњУфГсЂ┐УЙ╝сЂ┐
            /// </summary>
            protected override void _readValue()
            {
                // The core value is read before the flag goes up. Both the control and the title
                // checkbox are then set under suppressFix. titleCheckBox is used without a null
                // check, so CreateTitleElement must run before the first read.
                var v = readStringFunc(_parent.DataCore);
                suppressFix = true;
                setControlFunc(v);
                titleCheckBox.IsChecked = readBoolFunc(_parent.DataCore);
                suppressFix = false;
                // With a read-only predicate, a true result disables both the title and the input.
                // With no predicate, their enabled state is left as it was.
                if (readOnlyFunc != null)
                {
                    var r = readOnlyFunc(_parent.DataCore);
                    titleCheckBox.IsEnabled = !r;
                    inputElement.IsEnabled = !r;
                }
            }

            /// <summary>
            /// ТюЅті╣сЂфсѓцсЃЎсЃ│сЃѕсЃбсЃ╝сЃЅ
            /// </summary>
            protected override BigInteger EnableModeBit => enableModeBit;

            /// <summary>
            /// У»џУфђт╣Ё
            /// </summary>
            public override string Name => rowName;
        }

        /// <summary>
        /// тђцтЁЦтіЏУАїT
        /// </summary>
        private class LongRowInfo : AbstractTempRowInfo
        {
            /// <summary>
            /// тђцтЁЦтіЏУдЂу┤а
            /// </summary>
            protected EditDuTextBox duTextBox;

            /// <summary>
            /// ДонтљŕтђцУфГсЂ┐УЙ╝сЂ┐жќбТЋ░
            /// </summary>
            private Func<IPCBDataCore, long> readLongFunc;

            /// <summary>
            /// ДонтљŕтђцТЏИсЂЇжќўсЂ┐жќбТЋ░
            /// </summary>
            private Action<IPCBDataCore, long> setLongFunc;

            /// <summary>
            /// У»џУфђт╣Ё
            /// </summary>
            private string rowName;

            /// <summary>
            /// ТюЅті╣сЂфсѓцсЃЎсЃ│сЃѕсЃбсЃ╝сЃЅ
            /// </summary>
            private BigInteger enableModeBit;

            /// <summary>
            /// сѓ│сЃ│сѓ╣сЃѕсЃЕсѓ»сѓ┐
            /// </summary>
            /// <param name="parent">У┐йтіатЁѕ</param>
            /// <param name="name">У»џУфђт╣Ё</param>
            /// <param name="enableModeBit">ТюЅті╣сЂфсѓцсЃЎсЃ│сЃѕсЃбсЃ╝сЃЅ</param>
            /// <param name="readFunc">тђцУфГсЂ┐УЙ╝сЂ┐жќбТЋ░</param>
            /// <param name="setFunc">тђцУеГт«џжќбТЋ░</param>
            public LongRowInfo(PCBPropertyControl parent, string name, BigInteger enableModeBit, Func<IPCBDataCore, long> readFunc, Action<IPCBDataCore, long> setFunc) : base(parent)
            {
                // Stores the name, mode mask and the two long delegates. The text box itself is
                // created lazily in CreateInputElement.
                rowName = name;
                this.enableModeBit = enableModeBit;
                readLongFunc = readFunc;
                setLongFunc = setFunc;
            }

            /// <summary>
            /// сЃюсЃЃсѓ»сѓ╣СйюТљљ
            /// </summary>
            /// <returns>УЄфУ║ФсЂ«сѓцсЃ│сѓ╣сѓ┐сЃ│сѓ╣</returns>
            public override UIElement CreateInputElement()
            {
                // Cached, so later calls, _readValue and _fixValue all use the same box.
                if (duTextBox != null)
                    return duTextBox;
                duTextBox = new EditDuTextBox();
                // Binds the box's CurrentUnitProperty to the binding returned by GetUnitBind.
                duTextBox.SetBinding(EditDuTextBox.CurrentUnitProperty, GetUnitBind());
                // Each committed value change in the box goes into the base FixValue.
                duTextBox.FixedValueChanged += (a, b) => FixValue();
                return duTextBox;
            }

            /// <summary>
            /// тђцУеГт«џ
            /// </summary>
            protected override void _fixValue()
            {
                // A null FixedValue writes nothing, so the core keeps its previous value.
                // Otherwise the nullable value is cast to long and passed to setLongFunc.
                if (duTextBox.FixedValue != null)
                    setLongFunc.Invoke(_parent.DataCore, (long)duTextBox.FixedValue);
            }

            /// <summary>
            /// тђцУфГсЂ┐УЙ╝сЂ┐
            /// </summary>
            protected override void _readValue()
            {
                // Unlike ComboBoxRowInfo, this row sets no suppress flag around the assignment.
                duTextBox.FixedValue = readLongFunc.Invoke(_parent.DataCore);
            }

            /// <summary>
            /// ТюЅті╣сЂфсѓцсЃЎсЃ│сЃѕсЃбсЃ╝сЃЅ
            /// </summary>
            protected override BigInteger EnableModeBit => enableModeBit;

            /// <summary>
            /// У»џУфђт╣Ё
            /// </summary>
            public override string Name => rowName;
        }

        /// <summary>
        /// тђцтЁЦтіЏУАїT
        /// </summary>
        private partial class ExtendedDuTextBoxRowInfo : LongRowInfo
        {
            /// <summary>
            /// у«АуљєУђЁ
            /// </summary>
            private AbstractTempRowInfo extraRow;

            /// <summary>
            /// тђцтЁЦтіЏУдЂу┤а
            /// </summary>
            protected EditDuTextBox extraTextBox;

            /// <summary>
            /// У»╗сЂ┐тЈќсѓіт░ѓућетѕцт«џжќбТЋ░
            /// </summary>
            private Func<IPCBDataCore, bool> extraEnabledFunc;

            /// <summary>
            /// Reader with the same core-to-long shape as readLongFunc in the base LongRowInfo.
            /// </summary>
            private Func<IPCBDataCore, long> extraReadFunc;

            /// <summary>
            /// Writer with the same core-and-long shape as setLongFunc in the base LongRowInfo.
            /// </summary>
            private Action<IPCBDataCore, long> extraSetFunc;

            /// <summary>
            /// У»џУфђт╣Ё
            /// </summary>
            private string extraName;

            /// <summary>
            /// ТюЅті╣сЂфсѓцсЃЎсЃ│сЃѕсЃбсЃ╝сЃЅ
            /// </summary>
            private BigInteger enableBit;
        }

        /// <summary>
        /// Уефт║дУАеуц║сЃЂсѓДсЃЃсѓ»сЃюсЃЃсѓ»сѓ╣
        /// </summary>
        private class BoolRowInfo2 : AbstractTempRowInfo
        {
            /// <summary>
            /// тЁЦтіЏУдЂу┤а
            /// </summary>
            protected CheckBox checkBoxInput;

            /// <summary>
            /// Уфхсе┤тјЪ
            /// </summary>
            private Func<IPCBDataCore, bool> readFunc;

            /// <summary>
            /// УфхтѕцтјЪ
            /// </summary>
            private Action<IPCBDataCore, bool> setFunc;

            /// <summary>
            /// Уфхсе┤тѕцтјЪ
            /// </summary>
            private Func<IPCBDataCore, bool> readOnlyFunc;

            /// <summary>
            /// У»џУфђт╣Ё
            /// </summary>
            private string rowName;

            /// <summary>
            /// ТюЅті╣сЂфсѓцсЃЎсЃ│сЃѕсЃбсЃ╝сЃЅ
            /// </summary>
            private BigInteger enableModeBit;

            /// <summary>
            /// This overload leaves readOnlyFunc null, so _readValue leaves the checkbox enabled
            /// after every read.
            /// </summary>
            public BoolRowInfo2(PCBPropertyControl parent, string name, BigInteger enableModeBit, Func<IPCBDataCore, bool> readFunc, Action<IPCBDataCore, bool> setFunc) : base(parent)
            {
                rowName = name;
                this.enableModeBit = enableModeBit;
                this.readFunc = readFunc;
                this.setFunc = setFunc;
                EnableEditModeBit = BigInteger.MaxValue;
            }

            /// <summary>
            /// Same as the overload without a read-only check, and also stores the predicate that
            /// _readValue uses to disable the box.
            /// </summary>
            public BoolRowInfo2(PCBPropertyControl parent, string name, BigInteger enableModeBit, Func<IPCBDataCore, bool> readFunc, Action<IPCBDataCore, bool> setFunc, Func<IPCBDataCore, bool> readonlyFunc) : base(parent)
            {
                rowName = name;
                this.enableModeBit = enableModeBit;
                this.readFunc = readFunc;
                this.setFunc = setFunc;
                readOnlyFunc = readonlyFunc;
                EnableEditModeBit = BigInteger.MaxValue;
            }

            /// <summary>
            /// The box is created once and cached. It reports edits through Click, which WPF raises
            /// on user clicks and key presses but not when IsChecked is set in code. So the
            /// assignment in _readValue does not write back and needs no suppress flag.
            /// </summary>
            public override UIElement CreateInputElement()
            {
                if (checkBoxInput != null)
                    return checkBoxInput;
                checkBoxInput = new CheckBox();
                checkBoxInput.Click += (a, b) => FixValue();
                return checkBoxInput;
            }

            /// <summary>
            /// Does nothing when the parent has no data core. Otherwise it writes IsChecked.Value,
            /// which relies on IsChecked holding a bool.
            /// </summary>
            protected override void _fixValue()
            {
                var c = _parent.DataCore;
                if (c != null)
                    setFunc(c, checkBoxInput.IsChecked.Value);
            }

            /// <summary>
            /// The box is re-enabled before the read-only check. Without this, a box disabled by an
            /// earlier read would stay disabled after the predicate turns false.
            /// </summary>
            protected override void _readValue()
            {
                checkBoxInput.IsChecked = readFunc(_parent.DataCore);
                checkBoxInput.IsEnabled = true;
                if (readOnlyFunc != null)
                {
                    var r = readOnlyFunc(_parent.DataCore);
                    checkBoxInput.IsEnabled = !r;
                }
            }

            /// <summary>
            /// Returns the mode mask given to the constructor.
            /// </summary>
            protected override BigInteger EnableModeBit => enableModeBit;

            /// <summary>
            /// Backing field for the settable EnableEditModeBit override.
            /// </summary>
            private BigInteger enableEditModeBit;
            public override BigInteger EnableEditModeBit { get => enableEditModeBit; set => enableEditModeBit = value; }

            public override string Name => rowName;
        }

        /// <summary>
        /// УЅ▓тйЕўЂИТіъ
        /// </summary>
        private class ColorRowInfo2 : AbstractTempRowInfo
        {
            /// <summary>
            /// тЁЦтіЏУдЂу┤а
            /// </summary>
            protected EditColorComboBox colorInput;

            /// <summary>
            /// Уфхсе┤тјЪ
            /// </summary>
            private Func<IPCBDataCore, uint> readColorFunc;

            /// <summary>
            /// УфхтѕцтјЪ
            /// </summary>
            private Action<IPCBDataCore, uint> setColorFunc;

            /// <summary>
            /// У»џУфђт╣Ё
            /// </summary>
            private string rowName;

            /// <summary>
            /// ТюЅті╣сЂфсѓцсЃЎсЃ│сЃѕсЃбсЃ╝сЃЅ
            /// </summary>
            private BigInteger enableModeBit;

            /// <summary>
            /// Unlike the other rows here, the edit-type mask comes from the caller and is stored
            /// in EnableEditModeBit.
            /// </summary>
            public ColorRowInfo2(PCBPropertyControl parent, string name, BigInteger enableModeBit, BigInteger enableEditTypeBit, Func<IPCBDataCore, uint> readFunc, Action<IPCBDataCore, uint> setFunc) : base(parent)
            {
                rowName = name;
                this.enableModeBit = enableModeBit;
                EnableEditModeBit = enableEditTypeBit;
                readColorFunc = readFunc;
                setColorFunc = setFunc;
            }

            /// <summary>
            /// The combo box is created once and cached. It starts with no border and disabled, and
            /// this class never enables it.
            /// </summary>
            public override UIElement CreateInputElement()
            {
                if (colorInput != null)
                    return colorInput;
                colorInput = new EditColorComboBox()
                {
                    BorderThickness = new Thickness(0),
                    IsEnabled = false
                };
                // Every SelectedColorChanged goes into FixValue, which stores the colour converted
                // back to uint.
                colorInput.SelectedColorChanged += (a, b) => FixValue();
                return colorInput;
            }

            protected override void _readValue()
            {
                // The core's uint is converted with the ToColor extension. DefaultColor comes from
                // the virtual GetDefaultColor, so a subclass can vary it per core.
                colorInput.SelectedColor = readColorFunc(_parent.DataCore).ToColor();
                colorInput.DefaultColor = GetDefaultColor(_parent.DataCore);
            }

            /// <summary>
            /// Hook for subclasses. This base version returns the same constant whatever core is
            /// passed.
            /// </summary>
            protected virtual uint GetDefaultColor(IPCBDataCore core)
            {
                return 0xFFFFFF;
            }

            protected override void _fixValue()
            {
                // The inverse of _readValue: the selected colour is turned back into a uint with
                // ToUint and passed to the write delegate.
                setColorFunc(_parent.DataCore, colorInput.SelectedColor.ToUint());
            }

            protected override BigInteger EnableModeBit => enableModeBit;

            private BigInteger enableEditModeBit;
            public override BigInteger EnableEditModeBit { get => enableEditModeBit; set => enableEditModeBit = value; }

            public override string Name => rowName;
        }

         /// <summary>
        /// сЃЋсѓЕсЃ│сЃѕтљЇ
        /// </summary>
        public class FontNameRowInfo : AbstractTempRowInfo
        {
            /// <summary>
            /// тЁЦтіЏУте
            /// </summary>
            protected EditPcbFontComboBox _input;

            /// <summary>
            /// Ф╗ЦуФюТДІу»Ѕу«АуљєУђЁ
            /// </summary>
            /// <param name="parent">У┐йтіатЁѕ</param>
            public FontNameRowInfo(PCBPropertyControl parent) : base(parent)
            {
            }

            /// <summary>
            /// тЁЦтіЏУди
            /// </summary>
            /// <returns></returns>
            public override UIElement CreateInputElement()
            {
                // The font combo is cached. TextLineThicknessRowInfo also calls this method, so
                // both rows share the same instance.
                if (_input != null)
                    return _input;
                _input = new EditPcbFontComboBox();
                // Every font change goes into FixValue. TextLineThicknessRowInfo adds its own
                // handler to the same event.
                _input.SelectedFontChanged += (a, b) => FixValue();
                return _input;
            }

            protected override void _fixValue()
            {
                // Instead of setting a field directly, the font is applied by running the SetFont
                // command through the parent's command manager.
                _parent.CommandManager.Commands.SetFont.Exucecute(_input.SelectedFont);
            }

            protected override void _readValue()
            {
                var c = _parent.DataCore;
                // Looks up the mode setting for the command manager's current type and shows its
                // SharedFont. A null setting leaves the combo unchanged. The core is used without
                // a null check, so DataCore must be set before a read.
                var s = c.Environment.GetModeSetting(c.CommandManager.CurrentType);
                if (s != null)
                {
                    _input.SelectedFont = s.SharedFont;
                }
            }

            /// <summary>
            /// ТюЅті╣сЂфсѓцсЃЎсЃ│сЃѕсЃбсЃ╝сЃЅ
            /// </summary>
            protected override BigInteger EnableModeBit => DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit();

            /// <summary>
            /// У»џУфђт╣Ё
            /// </summary>
            public override string Name => LM.GetResource(LM.String.Str_FontName);
        }

        /// <summary>
        /// тЪІТЏИтЇ░тЇ░тЄїТюк
        /// </summary>
        public class TextLineThicknessRowInfo : AbstractTempRowInfo
        {
            /// <summary>
            /// тЁЦтіЏУте
            /// </summary>
            protected EditThicknessComboBox _input;

            /// <summary>
            /// сЃЋсѓЕсЃ│сЃѕтљЇ
            /// </summary>
            private FontNameRowInfo fontNameRow;

            /// <summary>
            /// Keeps the font row so this row can watch its combo and enable the thickness input
            /// only for suitable fonts.
            /// </summary>
            public TextLineThicknessRowInfo(PCBPropertyControl parent, FontNameRowInfo relative) : base(parent)
            {
                fontNameRow = relative;
            }

            public override UIElement CreateInputElement()
            {
                if (_input != null)
                    return _input;
                // MinValue 0 sets the combo's lower bound, and its unit follows the same
                // GetUnitBind binding the long rows use.
                _input = new EditThicknessComboBox() { MinValue = 0 };
                _input.SetBinding(EditDuTextBox.CurrentUnitProperty, GetUnitBind());
                // Calling the font row's CreateInputElement returns, or first creates, the same
                // cached combo that row shows, so the handler goes onto the visible control. If
                // the element is not an EditPcbFontComboBox, the cast yields null and no handler
                // is added.
                var r = fontNameRow.CreateInputElement() as EditPcbFontComboBox;
                if (r != null)
                    r.SelectedFontChanged += (a, b) => IsEnabled = _is_enabled_func();
                // Sets the initial enabled state from the font current when the control is built.
                IsEnabled = _is_enabled_func();
                _input.FixedValueChanged += (a, b) => FixValue();
                return _input;
            }

            /// <summary>
            /// Enables the row when there is no core, when the current mode has no setting, or when
            /// Text.IsVectorFont accepts the mode's SharedFont. Otherwise the thickness input is
            /// disabled.
            /// </summary>
            private bool _is_enabled_func()
            {
                var c = _parent.DataCore;
                if (c != null)
                {
                    var s = c.Environment.GetModeSetting(c.CommandManager.CurrentType);
                    return s == null || Data.PCB.Text.IsVectorFont(s.SharedFont);
                }
                return true;
            }

            protected override void _readValue()
            {
                // Reads SharedTextThickness from the same mode setting the font row uses. A null
                // setting leaves the control unchanged, and a null core throws.
                var c = _parent.DataCore;
                var s = c.Environment.GetModeSetting(c.CommandManager.CurrentType);
                if (s != null)
                {
                    _input.FixedValue = s.SharedTextThickness;
                }
            }

            protected override void _fixValue()
            {
                // A null FixedValue sends nothing. Otherwise the value is cast to long and applied
                // through the SetTextLineThickness command on the data core's own command manager.
                if (_input.FixedValue != null)
                    _parent.DataCore.CommandManager.Commands.SetTextLineThickness.Exucecute((long)_input.FixedValue);
            }

            /// <summary>
            /// ТюЅті╣сЂфсѓцсЃЎсЃ│сЃѕсЃбсЃ╝сЃЅ
            /// </summary>
            protected override BigInteger EnableModeBit => DimensionModeBit | PCBDetailCmdExecuteType.CREATE_ARROWTEXT.ToBit();

            /// <summary>
            /// У»џУфђт╣Ё
            /// </summary>
            public override string Name => LM.GetResource(LM.String.Str_TextLineThickness);
        }
        
        /// <summary>
        /// тѕЄтђцжаЁуЏ«
        /// </summary>
        public abstract class AbstractLayerRowInfo : AbstractTempRowInfo
        {
            /// <summary>
            /// У╝Љт▒ц23уфЯTYPE
            /// </summary>
            protected List<Pair<int, string, string>> _dic = new List<Pair<int, string, string>>();

            /// <summary>
            /// сЃгсѓцсЃцсЃ╝тљЇсѓ│сЃгсѓ»сѓисЃДсЃ│
            /// </summary>
            protected List<string> _layers = new List<string>();

            /// <summary>
            /// тЁЦтіЏУте
            /// </summary>
            protected ComboBox _input;

            /// <summary>
            /// сЃгсѓцсЃцсЃ╝сѓ╣сѓ┐сЃЃсѓ»
            /// </summary>
            protected LayerStack _layer_stack;

            /// <summary>
            /// сЃгсѓцсЃцТЃЁта▒тЈќтЙЌжќбТЋ░
            /// Int : сЃгсѓцсЃцТЋ░,String : TYPE
            /// </summary>
            protected Func<IPCBDataCore, Pair<int, string>> _read_func;

            /// <summary>
            /// сЃгсѓцсЃцТЃЁта▒УеГт«џжќбТЋ░
            /// Int : сЃгсѓцсЃцТЋ░,String : TYPE
            /// </summary>
            protected Action<IPCBDataCore, int, string> _set_func;

            /// <summary>
            /// У»џУфђт╣Ё
            /// </summary>
            protected string _name;

            /// <summary>
            /// ТюЅті╣сЂфсѓцсЃЎсЃ│сЃѕсЃбсЃ╝сЃЅ
            /// </summary>
            protected BigInteger _EnableModeBit;

            /// <summary>
            /// жЂИТіъсЂЋсѓїсЂ дсѓІсЃгсѓцсЃц
            /// </summary>
            protected int _selected_layer;

            /// <summary>
            /// жЂГу┤цсѓєсЃг23уфЯсЃЂТЎє
            /// </summary>
            protected string _selected_layer_type;

            /// <summary>
            /// УЄ»ФЂСсЃг23уфЯ
            /// </summary>
            protected int _selected_layer_index;

            /// <summary>
            /// сѓцсЃЎсЃ│сЃѕСИГсЃЋсЃЕсѓ░
            /// </summary>
            protected bool _is_setting;

            /// <summary>
            /// Backing field for the settable EnableEditModeBit override.
            /// </summary>
            private BigInteger editModeBit;
            /// <summary>
            /// input must be a ComboBox. The as-cast yields null for anything else, and the
            /// ItemsSource assignment then throws. _layer_stack stays null until the first
            /// ActiveDocumentChanged event, so the layer list stays empty before that.
            /// </summary>
            public AbstractLayerRowInfo(PCBPropertyControl parent, UIElement input, string name, BigInteger enable_mode_bit, Func<IPCBDataCore, Pair<int, string>> read_func, Action<IPCBDataCore, int, string> set_func) : base(parent)
            {
                _name = name;
                _input = input as ComboBox;
                _parent.MainFrame.DocumentManager.DocumentService.ActiveDocumentChanged += DocumentService_ActiveDocumentChanged;
                // _layers is a plain List with no change notification, so the ComboBox does not
                // see later edits to it. _readValue sets ItemsSource to null and back to force a
                // refresh.
                _input.ItemsSource = _layers;
                EnableEditModeBit = BigInteger.MaxValue;
                _EnableModeBit = enable_mode_bit;
                _read_func = read_func;
                _set_func = set_func;
            }

            /// <summary>
            /// тЁЦтіЏУдЂу┤ау«АуљєУђЁтЪ║Сйюу┐╝сѓ│сЃгсѓ»сѓисЃДсЃ│
            /// </summary>
            protected abstract void _set_source_layer_list();
            
            /// <summary>
            /// Because the constructor already sets _input, this normally returns that ComboBox.
            /// The creation path, including the SelectionChanged-to-FixValue hook, runs only when
            /// _input is null.
            /// </summary>
            public override UIElement CreateInputElement()
            {
                if (_input != null)
                    return _input;
                _input = new ComboBox
                {
                    ItemsSource = null,
                };
                _set_source_layer_list();
                _input.ItemsSource = _layers;
                _input.UpdateLayout();
                _parent.MainFrame.DocumentManager.DocumentService.ActiveDocumentChanged += DocumentService_ActiveDocumentChanged;
                _input.SelectionChanged += (a, b) => FixValue();
                _input.ItemsSource = _layers;
                return _input;
            }

            /// <summary>
            /// Only a PCB drawing document supplies a LayerSetting. Any other document sets
            /// _layer_stack to null, and then both subclasses' list builders return early and keep
            /// the old entries.
            /// </summary>
            private void DocumentService_ActiveDocumentChanged(object sender, IDocumentChangedEventArgs e)
            {
                var c = e.NewDocument is IPCBDrawingDocument p ? p.LibraryManager.Environment.LayerSetting : null;
                _layer_stack = c;
                return;
            }

            /// <summary>
            /// _is_setting is raised by _readValue while it picks an item, so selection changes
            /// caused by the read do not write back.
            /// </summary>
            protected override void _fixValue()
            {
                if (_is_setting)
                    return;
                // тЈќт╣│УдЂу┤ау«АуљєУђЁсѓ│сЃгсѓ»сѓисЃДсЃ│
                if (_input.ItemsSource != null)
                {
                    // жЂИТіъсЃгсѓцсЃцсЃ╝сѓцсЃ│сЃЄсЃЃсѓ»сѓ╣
                    if (_selected_layer_index > -1)
                    {
                        // These bounds checks use the index stored by the last read or pick. The
                        // index is then replaced with the ComboBox's current SelectedIndex.
                        if (_layers.Count > _selected_layer_index)
                        {
                            _selected_layer_index = _input.SelectedIndex;
                            // The selected index is mapped to its view name. An index at or beyond
                            // Count gives an empty string instead.
                            string c = _selected_layer_index >= _layers.Count ? string.Empty : _layers[_selected_layer_index];
                            foreach (Pair<int, string, string> v in _dic)
                            {
                                // IndexOf(c) == 0 means the view name starts with c, and the first
                                // such entry in _dic wins. For example, with names "Top" then "Top
                                // Paste" and c = "Top", "Top" is chosen. If "Top Paste" came
                                // first, it would be chosen instead.
                                if(v.Type3.ToString().IndexOf(c) == 0)
                                {
                                    _selected_layer = v.Type1;
                                    _selected_layer_type = v.Type2;
                                    break;
                                }
                            }
                            // Runs even when no entry matched. In that case the previously stored
                            // layer number and type are written again.
                            _set_func.Invoke(_parent.DataCore, _selected_layer, _selected_layer_type);
                        }
                    }
                }
            }

            protected override void _readValue()
            {
                // Detaching ItemsSource before the rebuild and reattaching after it makes the
                // ComboBox pick up the new contents of _layers.
                _input.ItemsSource = null;
                _set_source_layer_list();
                _input.ItemsSource = _layers;
                // тЁЦтіЏтЁЃсЃгсѓцсЃцсЃ╝ТљЇт«џ
                var v = _read_func(_parent.DataCore);
                _is_setting = true;
                foreach (var d in _dic)
                {
                    // сЃгсѓцсЃцТЋ░,сЃгсѓцсЃцTYPEтљїСИђтѕцТќГ
                    if (d.Type1 == v.Type1 && d.Type2 == v.Type2)
                    {
                        // Matches on number and type but finds the index by view name with IndexOf
                        // on _layers. If two entries share a view name, the first one's index is
                        // used.
                        _selected_layer_index = _layers.IndexOf(d.Type3);
                        _input.SelectedIndex = _selected_layer_index;
                        break;
                    }
                }
                _is_setting = false;
                // A selection was found, so the core's own number and type are kept as the current
                // layer.
                if (_input.SelectedIndex >= 0)
                {
                    _selected_layer = v.Type1;
                    _selected_layer_type = v.Type2;
                    return;
                }
                // жЂИТіъЃгсѓцсЃцсЃ╝тљЇт«џ
                _selected_layer_index = 0;
                // An empty list leaves no selection, with _selected_layer_index reset to 0.
                if (_layers.Count == 0)
                    return;
                var str = _layers[_selected_layer_index];
                // Fallback to the first view name. This loop has no break, so if several _dic
                // entries share that name, the last one sets the stored number and type.
                foreach (var d in _dic)
                {
                    if (d.Type3 == str)
                    {
                        _selected_layer = d.Type1;
                        _selected_layer_type = d.Type2;
                    }
                }
                // This selection is made after _is_setting is cleared. If SelectionChanged is
                // hooked to FixValue, the fallback layer is then written back to the core.
                _input.SelectedIndex = _selected_layer_index;
            }

            protected override BigInteger EnableModeBit => _EnableModeBit;
            public override BigInteger EnableEditModeBit { get => editModeBit; set => editModeBit = value; }

            public override string Name => _name;
        }

        /// <summary>
        /// тЄєинђ сЃгсѓцсЃц
        /// </summary>
        public class TargetLayerRowInfo : AbstractLayerRowInfo
        {
            public TargetLayerRowInfo(PCBPropertyControl parent, UIElement input, string name, BigInteger enableModeBit, Func<IPCBDataCore, Pair<int, string>> readFunc, Action<IPCBDataCore, int, string> setFunc) : base(parent, input, name, enableModeBit, readFunc, setFunc)
            {
            }

            /// <summary>
            /// Without a layer stack, _dic and _layers keep their previous contents.
            /// </summary>
            protected override void _set_source_layer_list()
            {
                if (_layer_stack == null)
                    return;
                _layers.Clear();
                string w = string.Empty;
                // The pad layer view already returns (number, type, view name) triples, so it
                // replaces _dic directly. _layers is rebuilt in the same order, keeping the two
                // lists index-aligned.
                _dic = _layer_stack.GetPadLayerView(false);
                foreach (var l in _dic)
                {
                    _layers.Add(l.Type3);
                    // Remembers the view name of the currently stored number and type, so the
                    // index can be restored after the rebuild.
                    if (l.Type1 == _selected_layer && l.Type2 == _selected_layer_type)
                        w = l.Type3;
                }
                // If the stored layer is no longer listed, IndexOf returns -1 and the index falls
                // back to 0, the first entry.
                _selected_layer_index = _layers.IndexOf(w);
                if (_selected_layer_index < 0)
                {
                    _selected_layer_index = 0;
                }
            }
        }

        /// <summary>
        /// Тќ░Удхсѓ»сЃфсѓцсЃц
        /// </summary>
        public class CreateLayerRowInfo : AbstractLayerRowInfo
        {
            /// <summary>
            /// тЄцСйютЁЪ
            /// </summary>
            /// <param name="parent">У┐йтіатЁѕ</param>
            /// <param name="input">тЁЦтіЏУдЂу┤а</param>
            /// <param name="name">У»џУфђт╣Ё</param>
            /// <param name="readFunc">сЃгсѓцсЃцТЃЁта▒тЈќтЙЌжќбТЋ░(int:сЃгсѓцсЃцТЋ░,String:type)</param>
            /// <param name="setFunc">сЃгсѓцсЃцТЃЁта▒УеГт«џжќбТЋ░(int:сЃгсѓцсЃцТЋ░,string:type)</param>
            public CreateLayerRowInfo(PCBPropertyControl parent, UIElement input, string name, BigInteger enable_mode_bit, Func<IPCBDataCore, Pair<int, string>> read_func, Action<IPCBDataCore, int, string> set_func) : base(parent, input, name, enable_mode_bit, read_func, set_func)
            {
            }

            /// <summary>
            /// Same rebuild as TargetLayerRowInfo, except the source is the dimension layer view. A
            /// null layer stack leaves both lists unchanged.
            /// </summary>
            protected override void _set_source_layer_list()
            {
                if (_layer_stack == null)
                    return;
                _layers.Clear();
                string w = string.Empty;
                // Each dimension view item is turned into a triple of LayerNumber, LayerType and
                // ViewName, the same shape the pad view returns. This lets the base class handle
                // both row types the same way.
                _dic = _layer_stack.GetDimensionLayerView().Select(l => new Pair<int, string, string>(l.LayerNumber, l.LayerType, l.ViewName)).ToList();
                foreach (var l in _dic)
                {
                    _layers.Add(l.Type3);
                    if (l.Type1 == _selected_layer && l.Type2 == _selected_layer_type)
                        w = l.Type3;
                }
                // As in TargetLayerRowInfo, a stored layer not found in the rebuilt list gives -1,
                // which is replaced by 0.
                _selected_layer_index = _layers.IndexOf(w);
                if (_selected_layer_index < 0)
                {
                    _selected_layer_index = 0;
                }
            }
        }

        #endregion
    }
}
