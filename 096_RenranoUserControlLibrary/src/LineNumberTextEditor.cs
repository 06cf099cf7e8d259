/*
 * A numeric text box built on LineTextEditor: it keeps a decimal Value, shows it in Text after
 * converting to CurrentUnit and applying TextStringFormat, and parses typed text back into Value.
 * Value is the live number, which typing and the Up/Down keys or commands update, while FixedValue
 * is the last committed number, which Enter or losing focus updates and Escape restores. Every
 * Value change passes through GetNormalizeValue, which bounds it by MinValue/MaxValue and then by
 * MinText/MaxText in display units. The property callbacks call back into each other, so four
 * flags, each switched off for a scope by a disposable suppressor class, stop Text, Value and
 * FixedValue from feeding back endlessly. IsBlank empties the text and sets FixedValue to null.
 */
using Renrano.Utility;
using Renrano.Utility.Command;
using Renrano.Utility.Extension;
using Renrano.UserControlLibrary;
using System;
using System.Windows.Controls;
using System.Windows;
using Microsoft.Win32;
using Reactive.Bindings;
using System.Windows.Input;
using Renrano.Utility.Converter;

namespace Renrano.UserControlLibrary
{
    public class LineNumberTextEditor : LineTextEditor
    {
        /// <summary>
        /// Text as it stood when keyboard focus arrived or when a value was last committed;
        /// OnLostFocus and Escape compare Text against it to decide whether an edit happened.
        /// </summary>
        protected string _beforeText;

        /// <summary>
        /// Live number in base units, before CurrentUnit conversion. Every assignment is normalized
        /// in OnValueChanged and, unless FixedValue changes are suppressed, is also committed as
        /// FixedValue.
        /// </summary>
        public virtual decimal Value
        {
            get { return (decimal)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(decimal), typeof(LineNumberTextEditor),
                new FrameworkPropertyMetadata(decimal.Zero, FrameworkPropertyMetadataOptions.None,
                    new PropertyChangedCallback(OnValueChanged)));

        /// <summary>
        /// When the normalized value differs, Value is set again inside ReValueChangeSuppressor,
        /// and only that nested callback raises ValueChanged, so listeners see one event whose
        /// OldValue is the out-of-range value just set. E.g. with a bound of 10, setting 15 re-sets
        /// 10; the nested call (15 to 10) finds 10 already normal and takes the else branch. With
        /// the flag off the nested call never re-sets, so it cannot loop.
        /// </summary>
        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LineNumberTextEditor zthis = (LineNumberTextEditor)d;
            RoutedPropertyChangedEventArgs<decimal> rE = new RoutedPropertyChangedEventArgs<decimal>((decimal)e.OldValue, (decimal)e.NewValue, ValueChangedEvent);
            decimal newValue = zthis.GetNormalizeValue(rE.NewValue);

            if (rE.NewValue != newValue && zthis._enableReValueChange == true)
            {
                using (new ReValueChangeSuppressor(zthis)) { zthis.Value = newValue; }
            }
            else
            {
                zthis.OnValueChanged(rE);
            }
        }

        /// <summary>
        /// Bubbles, so a container can handle ValueChanged for all editors inside it.
        /// </summary>
        public event RoutedPropertyChangedEventHandler<decimal> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        public static readonly RoutedEvent ValueChangedEvent =
            EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<decimal>), typeof(LineNumberTextEditor));

        /// <summary>
        /// Raises ValueChanged, then commits Value as FixedValue unless typing, stepping or
        /// SetPreFixedValue has suppressed that, and finally re-renders Text, which does nothing
        /// while text changes are suppressed.
        /// </summary>
        protected virtual void OnValueChanged(RoutedPropertyChangedEventArgs<decimal> e)
        {
            RaiseEvent(e);

            if (_enableFixedValueChange) SetPreFixedValue(Value);
            UpdateText();
        }

        /// <summary>
        /// Last committed number, or null when blank. Its default is 0, not null, so a new control
        /// starts non-blank.
        /// </summary>
        public Nullable<decimal> FixedValue
        {
            get { return (Nullable<decimal>)GetValue(FixedValueProperty); }
            set { SetValue(FixedValueProperty, value); }
        }

        public static readonly DependencyProperty FixedValueProperty =
            DependencyProperty.Register("FixedValue", typeof(Nullable<decimal>), typeof(LineNumberTextEditor),
                new FrameworkPropertyMetadata(decimal.Zero, FrameworkPropertyMetadataOptions.None,
                    new PropertyChangedCallback(OnFixedValueChanged)));

        /// <summary>
        /// Assigning FixedValue from outside goes through SetPreFixedValue, which pushes it into
        /// Value and IsBlank. That call sets FixedValue to the value it already has, which fires no
        /// further change callback, so the re-entry stops there.
        /// </summary>
        private static void OnFixedValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LineNumberTextEditor zthis = (LineNumberTextEditor)d;
            RoutedPropertyChangedEventArgs<Nullable<decimal>> rE = new RoutedPropertyChangedEventArgs<Nullable<decimal>>((Nullable<decimal>)e.OldValue, (Nullable<decimal>)e.NewValue, FixedValueChangedEvent);
            zthis.SetPreFixedValue(rE.NewValue);
            zthis.OnFixedValueChanged(rE);
        }

        public event RoutedPropertyChangedEventHandler<Nullable<decimal>> FixedValueChanged
        {
            add { AddHandler(FixedValueChangedEvent, value); }
            remove { RemoveHandler(FixedValueChangedEvent, value); }
        }

        public static readonly RoutedEvent FixedValueChangedEvent =
            EventManager.RegisterRoutedEvent("FixedValueChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<Nullable<decimal>>), typeof(LineNumberTextEditor));

        /// <summary>
        /// Only raises the event; the state work has already been done by SetPreFixedValue in the
        /// static callback.
        /// </summary>
        protected virtual void OnFixedValueChanged(RoutedPropertyChangedEventArgs<Nullable<decimal>> e)
        {
            RaiseEvent(e);
        }

        /// <summary>
        /// Commits a number, or null for blank. It runs under FixedValueChangeSuppressor so that
        /// the Value change below does not re-enter this method through OnValueChanged. _beforeText
        /// is refreshed after Value has re-rendered Text, which makes the committed text the new
        /// baseline for Escape and lost focus.
        /// </summary>
        private void SetPreFixedValue(Nullable<decimal> value)
        {
            using (new FixedValueChangeSuppressor(this))
            {
                if (value.HasValue == false)
                {
                    IsBlank = true;
                }
                else
                {
                    IsBlank = false;
                    Value = value.Value;
                }

                _beforeText = Text;
                FixedValue = value;
            }
        }

        /// <summary>
        /// True shows empty text and sets FixedValue to null, and the default Up/Down commands
        /// cannot execute while it holds. Committing any number through SetPreFixedValue sets it
        /// back to false.
        /// </summary>
        public bool IsBlank
        {
            get { return (bool)GetValue(IsBlankProperty); }
            set { SetValue(IsBlankProperty, value); }
        }

        public static readonly DependencyProperty IsBlankProperty =
            DependencyProperty.Register("IsBlank", typeof(bool), typeof(LineNumberTextEditor),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None,
                    new PropertyChangedCallback(OnIsBlankChanged)));

        private static void OnIsBlankChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LineNumberTextEditor zthis = (LineNumberTextEditor)d;
            RoutedPropertyChangedEventArgs<bool> rE = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, IsBlankChangedEvent);
            zthis.OnIsBlankChanged(rE);
        }

        public event RoutedPropertyChangedEventHandler<bool> IsBlankChanged
        {
            add { AddHandler(IsBlankChangedEvent, value); }
            remove { RemoveHandler(IsBlankChangedEvent, value); }
        }

        public static readonly RoutedEvent IsBlankChangedEvent =
            EventManager.RegisterRoutedEvent("IsBlankChanged", RoutingStrategy.Bubble, typeof(RoutedPropertyChangedEventHandler<bool>), typeof(LineNumberTextEditor));

        /// <summary>
        /// Turning blank on commits null. UpdateText runs in both directions, so the text either
        /// empties or shows Value again.
        /// </summary>
        protected virtual void OnIsBlankChanged(RoutedPropertyChangedEventArgs<bool> e)
        {
            RaiseEvent(e);

            if (IsBlank) SetPreFixedValue(null);
            UpdateText();
        }

        /// <summary>
        /// Composite format for the displayed number; the default shows at most four decimals, e.g.
        /// 1.23456 as "1.2346" and 2 as "2". Only Text is rounded, because UpdateText suppresses
        /// parsing the formatted text back into Value.
        /// </summary>
        public string TextStringFormat
        {
            get { return (string)this.GetValue(TextStringFormatProperty); }
            set { this.SetValue(TextStringFormatProperty, value); }
        }

        public static readonly DependencyProperty TextStringFormatProperty =
            DependencyProperty.Register("TextStringFormat", typeof(string), typeof(LineNumberTextEditor),
                new FrameworkPropertyMetadata("{0:0.####}", FrameworkPropertyMetadataOptions.None,
                    new PropertyChangedCallback(TextStringFormatChanged)));

        private static void TextStringFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LineNumberTextEditor zthis = (LineNumberTextEditor)d;
            zthis.UpdateText();
        }

        /// <summary>
        /// Lower bound on the displayed number, in CurrentUnit terms, applied by GetNormalizeValue
        /// after MinValue/MaxValue. A new bound is applied at the next Value change or UpdateText;
        /// setting it does not rewrite the current Value.
        /// </summary>
        public Nullable<decimal> MinText
        {
            get { return (Nullable<decimal>)GetValue(MinTextProperty); }
            set { SetValue(MinTextProperty, value); }
        }

        public static readonly DependencyProperty MinTextProperty =
            DependencyProperty.Register("MinText", typeof(Nullable<decimal>), typeof(LineNumberTextEditor),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None,
                    new PropertyChangedCallback(OnMinTextChanged)));

        private static void OnMinTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LineNumberTextEditor zthis = (LineNumberTextEditor)d;
        }

        /// <summary>
        /// Upper counterpart of MinText, applied with the same timing.
        /// </summary>
        public Nullable<decimal> MaxText
        {
            get { return (Nullable<decimal>)GetValue(MaxTextProperty); }
            set { SetValue(MaxTextProperty, value); }
        }

        public static readonly DependencyProperty MaxTextProperty =
            DependencyProperty.Register("MaxText", typeof(Nullable<decimal>), typeof(LineNumberTextEditor),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None,
                    new PropertyChangedCallback(OnMaxTextChanged)));

        private static void OnMaxTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LineNumberTextEditor zthis = (LineNumberTextEditor)d;
        }

        /// <summary>
        /// Lower bound on Value in base units, applied first in GetNormalizeValue; as with MinText,
        /// changing it does not rewrite the current Value.
        /// </summary>
        public Nullable<decimal> MinValue
        {
            get { return (Nullable<decimal>)GetValue(MinValueProperty); }
            set { SetValue(MinValueProperty, value); }
        }

        public static readonly DependencyProperty MinValueProperty =
            DependencyProperty.Register("MinValue", typeof(Nullable<decimal>), typeof(LineNumberTextEditor),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None,
                    new PropertyChangedCallback(OnMinValueChanged)));

        private static void OnMinValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LineNumberTextEditor zthis = (LineNumberTextEditor)d;
        }

        /// <summary>
        /// Upper counterpart of MinValue.
        /// </summary>
        public Nullable<decimal> MaxValue
        {
            get { return (Nullable<decimal>)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }

        public static readonly DependencyProperty MaxValueProperty =
            DependencyProperty.Register("MaxValue", typeof(Nullable<decimal>), typeof(LineNumberTextEditor),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None,
                    new PropertyChangedCallback(OnMaxValueChanged)));

        private static void OnMaxValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LineNumberTextEditor zthis = (LineNumberTextEditor)d;
        }

        /// <summary>
        /// Up/Down step in display units, converted to base units at each step. It and
        /// IncrementValue exclude each other: giving one a value sets the other to null, whose own
        /// callback then sees no value and stops.
        /// </summary>
        public Nullable<decimal> IncrementText
        {
            get { return (Nullable<decimal>)GetValue(IncrementTextProperty); }
            set { SetValue(IncrementTextProperty, value); }
        }

        public static readonly DependencyProperty IncrementTextProperty =
            DependencyProperty.Register("IncrementText", typeof(Nullable<decimal>), typeof(LineNumberTextEditor),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None,
                    new PropertyChangedCallback(OnIncrementTextChanged)));

        private static void OnIncrementTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var zthis = (LineNumberTextEditor)(d);
            if (zthis.IncrementText.HasValue)
                zthis.IncrementValue = null;
        }

        /// <summary>
        /// Up/Down step in base units, applied to Value without conversion.
        /// </summary>
        public Nullable<decimal> IncrementValue
        {
            get { return (Nullable<decimal>)GetValue(IncrementValueProperty); }
            set { SetValue(IncrementValueProperty, value); }
        }

        public static readonly DependencyProperty IncrementValueProperty =
            DependencyProperty.Register("IncrementValue", typeof(Nullable<decimal>), typeof(LineNumberTextEditor),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None,
                    new PropertyChangedCallback(OnIncrementValueChanged)));

        private static void OnIncrementValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var zthis = (LineNumberTextEditor)(d);
            if (zthis.IncrementValue.HasValue)
                zthis.IncrementText = null;
        }

        /// <summary>
        /// Unit name passed to UnitConverterD; when it is null, Text and Value use the same number.
        /// Changing it re-renders the same Value in the new unit.
        /// </summary>
        public string CurrentUnit
        {
            get { return (string)GetValue(CurrentUnitProperty); }
            set { SetValue(CurrentUnitProperty, value); }
        }

        public static readonly DependencyProperty CurrentUnitProperty =
            DependencyProperty.Register("CurrentUnit", typeof(string), typeof(LineNumberTextEditor),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None,
                    new PropertyChangedCallback(OnCurrentUnitChanged)));

        private static void OnCurrentUnitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LineNumberTextEditor zthis = (LineNumberTextEditor)d;
            RoutedPropertyChangedEventArgs<string> rE = new RoutedPropertyChangedEventArgs<string>(
                (string)e.OldValue, (string)e.NewValue, CurrentUnitChangedEvent);
            zthis.OnCurrentUnitChanged(rE);
        }

        public event RoutedPropertyChangedEventHandler<string> CurrentUnitChanged
        {
            add { AddHandler(CurrentUnitChangedEvent, value); }
            remove { RemoveHandler(CurrentUnitChangedEvent, value); }
        }

        public static readonly RoutedEvent CurrentUnitChangedEvent =
            EventManager.RegisterRoutedEvent("CurrentUnitChanged", RoutingStrategy.Bubble,
                typeof(RoutedPropertyChangedEventHandler<string>), typeof(LineNumberTextEditor));

        protected virtual void OnCurrentUnitChanged(RoutedPropertyChangedEventArgs<string> e)
        {
            RaiseEvent(e);
            UpdateText();
        }

        /// <summary>
        /// Command that steps Value up. When it is left null, Loaded installs a default that calls
        /// OnUpEnter and cannot execute while IsBlank.
        /// </summary>
        public ICommand UpEnterCommand
        {
            set { SetValue(UpEnterCommandProperty, value); }
            get { return (ICommand)GetValue(UpEnterCommandProperty); }
        }

        public static readonly DependencyProperty UpEnterCommandProperty =
            DependencyProperty.Register("UpEnterCommand", typeof(ICommand), typeof(LineNumberTextEditor),
                new FrameworkPropertyMetadata
                {
                    Inherits = false,
                    BindsTwoWayByDefault = false,
                    IsNotDataBindable = false,
                    DefaultValue = null
                });

        /// <summary>
        /// Counterpart of UpEnterCommand that calls OnDownEnter.
        /// </summary>
        public ICommand DownEnterCommand
        {
            set { SetValue(DownEnterCommandProperty, value); }
            get { return (ICommand)GetValue(DownEnterCommandProperty); }
        }

        public static readonly DependencyProperty DownEnterCommandProperty =
            DependencyProperty.Register("DownEnterCommand", typeof(ICommand), typeof(LineNumberTextEditor),
                new FrameworkPropertyMetadata
                {
                    Inherits = false,
                    BindsTwoWayByDefault = false,
                    IsNotDataBindable = false,
                    DefaultValue = null
                });

        /// <summary>
        /// When false, typing no longer updates Value, and a commit falls through to cancel, which
        /// restores FixedValue.
        /// </summary>
        public bool EnableTextChanged
        {
            get { return (bool)GetValue(EnableTextChangedProperty); }
            set { SetValue(EnableTextChangedProperty, value); }
        }

        public static readonly DependencyProperty EnableTextChangedProperty =
            DependencyProperty.Register("EnableTextChanged", typeof(bool), typeof(LineNumberTextEditor),
                new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.None,
                    new PropertyChangedCallback(OnEnableTextChangedChanged)));

        private static void OnEnableTextChangedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LineNumberTextEditor zthis = (LineNumberTextEditor)d;
        }

        /// <summary>
        /// When false, Enter no longer commits; losing focus and Escape still act.
        /// </summary>
        public bool EnableEnterChanged
        {
            get { return (bool)GetValue(EnableEnterChangedProperty); }
            set { SetValue(EnableEnterChangedProperty, value); }
        }

        public static readonly DependencyProperty EnableEnterChangedProperty =
            DependencyProperty.Register("EnableEnterChanged", typeof(bool), typeof(LineNumberTextEditor),
                new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.None,
                    new PropertyChangedCallback(OnEnableEnterChangedChanged)));

        private static void OnEnableEnterChangedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            LineNumberTextEditor zthis = (LineNumberTextEditor)d;
        }

        #region Member

        /// <summary>
        /// Re-entrancy switches read by UpdateText, OnTextChanged, OnValueChanged (commit step) and
        /// OnValueChanged (normalizing step), in that order. They are cleared only through the
        /// suppressor classes below.
        /// </summary>
        protected bool _enableTextChange = true;
        protected bool _enableValueChange = true;
        protected bool _enableFixedValueChange = true;
        protected bool _enableReValueChange = true;

        /// <summary>
        /// Each suppressor saves its flag, clears it, and on Dispose restores the saved state
        /// rather than setting it to true, so a nested scope, such as UpdateText's inside
        /// OnUpEnter's FixedValueChangeSuppressor, leaves the outer scope's false in place. They
        /// are meant for using blocks; one that is never disposed leaves its flag off.
        /// </summary>
        internal class TextChangeSuppressor : IDisposable
        {
            private Action _action;
            public TextChangeSuppressor (LineNumberTextEditor obj)
            {
                var tmp = obj._enableTextChange;
                obj._enableTextChange = false;
                _action = () => { obj._enableTextChange = tmp; };
            }

            public void Dispose()
            {
                _action();
            }
        }

        internal class ValueChangeSuppressor : IDisposable
        {
            private Action _action;
            public ValueChangeSuppressor (LineNumberTextEditor obj)
            {
                var tmp = obj._enableValueChange;
                obj._enableValueChange = false;
                _action = () => { obj._enableValueChange = tmp; };
            }

            public void Dispose()
            {
                _action();
            }
        }

        internal class FixedValueChangeSuppressor : IDisposable
        {
            private Action _action;
            public FixedValueChangeSuppressor (LineNumberTextEditor obj)
            {
                var tmp = obj._enableFixedValueChange;
                obj._enableFixedValueChange = false;
                _action = () => { obj._enableFixedValueChange = tmp; };
            }

            public void Dispose()
            {
                _action();
            }
        }

        /// <summary>
        /// Private because only OnValueChanged uses it, to mark its normalizing re-assignment.
        /// </summary>
        private class ReValueChangeSuppressor : IDisposable
        {
            private Action _action;
            public ReValueChangeSuppressor(LineNumberTextEditor obj)
            {
                var tmp = obj._enableReValueChange;
                obj._enableReValueChange = false;
                _action = () => { obj._enableReValueChange = tmp; };
            }

            public void Dispose()
            {
                _action();
            }
        }

        #endregion Member

        /// <summary>
        /// Right-aligns the number. Defaults are filled in on Loaded rather than here, and each is
        /// guarded by a null check, so a value set in markup, by binding or by an earlier Loaded is
        /// kept.
        /// </summary>
        public LineNumberTextEditor()
        {
            this.TextAlignment = TextAlignment.Right;
            this.Loaded += (a, b) =>
            {
                // Shows Value in CurrentUnit with TextStringFormat before first use; Text is
                // rewritten only when it differs beyond surrounding whitespace.
                var text = string.Format(TextStringFormat, GetValue2Text(Value));
                if (text.Trim() != Text.Trim())
                {
                    Text = text;
                }

                if (UpEnterCommand == null)
                {
                    UpEnterCommand = new DelegateCommand(OnUpEnter,
                        () => { return IsBlank == false; });
                }
                if (DownEnterCommand == null)
                {
                    DownEnterCommand = new DelegateCommand(OnDownEnter,
                        () => { return IsBlank == false; });
                }

                // A step of 1 in display units is the fallback only when neither step was given.
                if (!IncrementText.HasValue)
                {
                    if (!IncrementValue.HasValue)
                    {
                        IncrementText = decimal.One;
                    }
                }
            };
        }

        /// <summary>
        /// Takes a snapshot of the text on entry; OnLostFocus and Escape compare against it.
        /// </summary>
        protected override void OnGotKeyboardFocus(System.Windows.Input.KeyboardFocusChangedEventArgs e)
        {
            _beforeText = Text;
            base.OnGotKeyboardFocus(e);
        }

        /// <summary>
        /// Leaving with changed text commits it, as Enter would; unchanged text leaves FixedValue
        /// alone.
        /// </summary>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            if ((_beforeText != Text))
            {
                OnCommitTextEdit();
            }
            base.OnLostFocus(e);
        }

        /// <summary>
        /// Keeps Value in step with typing. TextChangeSuppressor stops the resulting OnValueChanged
        /// from reformatting the text being typed, and FixedValueChangeSuppressor keeps FixedValue
        /// at the last commit until Enter or loss of focus. When UpdateText is the writer,
        /// _enableValueChange is off, so nothing is parsed.
        /// </summary>
        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            using (new TextChangeSuppressor(this))
            using (new FixedValueChangeSuppressor(this))
            {
                // 無効な値でFixedValueとvalueが変更された場合を回避する処理
                if (_enableValueChange && EnableTextChanged)
                {
                    decimal newValue;
                    // decimal.TryParse uses the current culture; partial input such as "-" or an
                    // empty box fails and leaves Value as it was.
                    if (decimal.TryParse(Text, out newValue))
                    {
                        Value = GetText2Value(newValue);
                    }
                }

                base.OnTextChanged(e);
            }
        }

        /// <summary>
        /// Enter commits when EnableEnterChanged holds and either the box is single-line or
        /// Ctrl/Shift is held; plain Enter in a multi-line box is left to the base control.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.Key == Key.Return || e.Key == Key.Return))
            {
                if (EnableEnterChanged &&
                        (!this.AcceptsReturn || KeyState.Instance.IsControlKeyDown || KeyState.Instance.IsShiftKeyDown))
                {
                    OnCommitTextEdit();
                }
            }
            else if (e.Key == Key.Escape)
            {
                // Escape reverts only when the text was edited, and is then marked handled so it
                // goes no further; otherwise it passes on unhandled.
                if (_beforeText != Text)
                {
                    OnCancelTextEdit();
                    e.Handled = true;
                }
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// The base runs first. While IsEditing, Up/Down step the value and are marked handled, so
        /// the later KeyDown handling does not also act on them.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);

            if (IsEditing)
            {
                if (e.Key == Key.Down)
                {
                    OnDownEnter();
                    e.Handled = true;
                }
                if (e.Key == Key.Up)
                {
                    OnUpEnter();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Marking the input handled keeps it out of the text, so only pieces accepted by
        /// AreAllValidNumericChars are inserted.
        /// </summary>
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            e.Handled = !AreAllValidNumericChars(e.Text);
            base.OnPreviewTextInput(e);
        }

        /// <summary>
        /// Checks one piece of input, not the resulting text. A piece exactly equal to one of the
        /// current culture's signs or separators passes; otherwise every char must satisfy
        /// Char.IsDigit, which also accepts non-ASCII decimal digits. E.g. "7" and "-" (the en-US
        /// sign) pass, "-7" fails, and "" passes because the loop runs zero times. Whether the
        /// whole text is a number is left to TryParse.
        /// </summary>
        protected virtual bool AreAllValidNumericChars(string str)
        {
            bool ret = true;
            if (str == System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator
                || str == System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyGroupSeparator
                || str == System.Globalization.NumberFormatInfo.CurrentInfo.NegativeSign
                || str == System.Globalization.NumberFormatInfo.CurrentInfo.NegativeInfinitySymbol
                || str == System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator
                || str == System.Globalization.NumberFormatInfo.CurrentInfo.NumberGroupSeparator
                || str == System.Globalization.NumberFormatInfo.CurrentInfo.PercentDecimalSeparator
                || str == System.Globalization.NumberFormatInfo.CurrentInfo.PercentGroupSeparator
                || str == System.Globalization.NumberFormatInfo.CurrentInfo.PercentSymbol
                || str == System.Globalization.NumberFormatInfo.CurrentInfo.PerMilleSymbol
                || str == System.Globalization.NumberFormatInfo.CurrentInfo.PositiveInfinitySymbol
                || str == System.Globalization.NumberFormatInfo.CurrentInfo.PositiveSign)
            {
                return ret;
            }

            for (int i = 0; i < str.Length; i++)
            {
                char ch = str[i];
                ret &= Char.IsDigit(ch);
            }
            return ret;
        }

        /// <summary>
        /// Converts a base-unit number to the number shown for CurrentUnit; GetText2Value goes the
        /// other way. The conversion runs through double, so precision is limited to what double
        /// holds.
        /// </summary>
        internal virtual decimal GetValue2Text(decimal value)
        {
            return CurrentUnit == null ? value : (decimal)UnitConverterD.Du2SomeUnit(CurrentUnit, (double)value);
        }

        internal virtual decimal GetText2Value(decimal text)
        {
            return CurrentUnit == null ? text : (decimal)UnitConverterD.SomeUnit2Du(CurrentUnit, (double)text); ;
        }

        /// <summary>
        /// Steps Value up by whichever increment is set; the increment callbacks keep at most one
        /// of them set, so at most one addition runs, and OnValueChanged normalizes it. FixedValue
        /// stays at the last commit, so Escape can undo steps and loss of focus commits them. E.g.
        /// with no unit, IncrementText 1 and Value 2.5, the result is 3.5 and Text "3.5".
        /// </summary>
        protected virtual void OnUpEnter()
        {
            if (IncrementText == null && IncrementValue == null) return;
            using (new FixedValueChangeSuppressor(this))
            {
                if (IncrementText.HasValue)
                    Value += GetText2Value(IncrementText.Value);
                if (IncrementValue.HasValue)
                    Value += IncrementValue.Value;

                // Refreshes Text even when no Value change callback ran, e.g. for a zero step.
                // Selecting all and focusing means the next keystroke replaces the number.
                UpdateText();
                this.SelectAll();
                this.Focus();
            }
        }

        /// <summary>
        /// Mirror of OnUpEnter that subtracts the step instead of adding it.
        /// </summary>
        protected virtual void OnDownEnter()
        {
            if (IncrementText == null && IncrementValue == null) return;
            using (new FixedValueChangeSuppressor(this))
            {
                if (IncrementText.HasValue)
                    Value -= GetText2Value(IncrementText.Value);
                if (IncrementValue.HasValue)
                    Value -= IncrementValue.Value;

                UpdateText();
                this.SelectAll();
                this.Focus();
            }
        }

        /// <summary>
        /// Parses Text in display units and commits it through SetPreFixedValue, which also clears
        /// IsBlank. Empty text commits 0 in display units. Text that does not parse (e.g. "  ") or
        /// a false EnableTextChanged falls through to cancel.
        /// </summary>
        private void OnCommitTextEdit()
        {
            if (EnableTextChanged)
            {
                decimal newValue;
                if (decimal.TryParse(Text, out newValue))
                {
                    SetPreFixedValue(GetText2Value(newValue));
                    // Re-renders in normalized, formatted form even when the committed number
                    // equals Value, e.g. typed "1.50" shows as "1.5".
                    UpdateText();
                    return;
                }
                else if (string.IsNullOrEmpty(Text))
                {
                    SetPreFixedValue(GetText2Value(decimal.Zero));
                    UpdateText();
                    return;
                }
            }
            OnCancelTextEdit();
        }

        /// <summary>
        /// Returns Value to the last commit and re-renders, selecting all for re-entry. Value is
        /// assigned without suppression, so OnValueChanged commits the same number again; when
        /// FixedValue is null only the text is redrawn, which is empty while IsBlank.
        /// </summary>
        private void OnCancelTextEdit()
        {
            if (FixedValue.HasValue)
                Value = FixedValue.Value;
            UpdateText();
            this.SelectAll();
        }

        /// <summary>
        /// Besides the Loaded handler, this is the only place that writes Value into Text, and it
        /// does nothing while text changes are suppressed, as during typing. All three suppressors
        /// wrap the write, so the resulting OnTextChanged neither parses the formatted text back
        /// into Value nor touches FixedValue.
        /// </summary>
        internal void UpdateText()
        {
            if (_enableTextChange)
            {
                using (new TextChangeSuppressor(this))
                using (new ValueChangeSuppressor(this))
                using (new FixedValueChangeSuppressor(this))
                {
                    // Normalizes for display only; Value is not rewritten here, so a bound set
                    // after Value affects the text but not the stored number.
                    decimal value = GetValue2Text(GetNormalizeValue(Value));
                    string text = string.Format(TextStringFormat, value);
                    if (IsBlank)
                        text = string.Empty;
                    Text = text;
                }
            }
        }

        /// <summary>
        /// Bounds in base units first, then checks the display-unit bounds, and converts back only
        /// when that second step changes the displayed number, so values already inside
        /// MinText/MaxText skip a round trip through the double-based conversion. E.g. with no
        /// unit, MaxValue 100 and MaxText 50, 80 passes the first step and shows as 80; if
        /// ToBetween moves it to 50, the result is 50.
        /// </summary>
        protected virtual decimal GetNormalizeValue(decimal value)
        {
            decimal newValue = value.ToBetween(MinValue, MaxValue);

            decimal tmpText = GetValue2Text(newValue);
            if (tmpText != tmpText.ToBetween(MinText, MaxText))
                newValue = GetText2Value(tmpText.ToBetween(MinText, MaxText));
            return newValue;
        }

        private static readonly decimal DecimalZero = decimal.Zero;
        private static readonly decimal DecimalOne = decimal.One;
    }

}
