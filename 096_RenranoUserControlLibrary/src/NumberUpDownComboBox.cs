/*
 * Provides an editable combo box whose text part is a NumberText taken from the template, so both
 * list picks and typed numbers feed one fixed value that is converted by unit. Changes to Value,
 * FixedValue, IsBlank and CurrentUnit are rewrapped as bubbling routed events. After the first
 * Loaded that finds a template, the control listens to its own FixedValueChanged,
 * CurrentUnitChanged and SelectionChanged events. A picked item is converted from CurrentUnit into
 * FixedValue, a new FixedValue reselects the first item with matching text, and a unit change
 * refreshes ItemsSource while keeping the index. Closing the drop-down writes the chosen item
 * straight into the text box's fixed value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Renrano.Type;
using Renrano.UserControlLibrary;
using Renrano.Utility.Converter;

namespace Renrano.UserControlLibrary
{
    /// <summary>
    /// The template must contain a NumberText named PART_EditableTextBoxNumberText. The conversion
    /// helpers, the unit and fixed-value handlers and OnDropDownClosed all reach it through
    /// EditableTextBox.
    /// </summary>
    public class NumberUpDownComboBox : ComboBoxBase
    {
        #region --- Value Property
        /// <summary>
        /// Two-way by default with the PropertyChanged trigger, so a bound source is updated on
        /// every set rather than on focus loss. The callback turns each change into a ValueChanged
        /// routed event.
        /// </summary>
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(decimal),
                                        typeof(NumberUpDownComboBox),
                                        new FrameworkPropertyMetadata()
                                        {
                                            DefaultValue = default(decimal),
                                            BindsTwoWayByDefault = true,
                                            DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                                            PropertyChangedCallback = OnValueChanged
                                        });

        public virtual decimal Value
        {
            get { return (decimal)this.GetValue(ValueProperty); }
            set { this.SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// The property system calls this only when the effective value changes. It copies the old
        /// and new values into typed routed event args so handlers need no casts, then defers to
        /// the virtual instance method.
        /// </summary>
        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberUpDownComboBox self = (NumberUpDownComboBox)d;
            RoutedPropertyChangedEventArgs<decimal> e2 = new RoutedPropertyChangedEventArgs<decimal>((decimal)e.OldValue, (decimal)e.NewValue, ValueChangedEvent);
            self.OnValueChanged(e2);
        }
        #endregion

        #region --- ValueChanged event
        /// <summary>
        /// Bubbles, so an ancestor element can handle ValueChanged from any NumberUpDownComboBox
        /// inside it.
        /// </summary>
        public static readonly RoutedEvent ValueChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(ValueChanged), RoutingStrategy.Bubble,
                                             typeof(RoutedPropertyChangedEventHandler<decimal>),
                                             typeof(NumberUpDownComboBox));
        public event RoutedPropertyChangedEventHandler<decimal> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }
        /// <summary>
        /// Virtual hook: a subclass can act before raising, or suppress the event by not calling
        /// the base.
        /// </summary>
        protected virtual void OnValueChanged(RoutedPropertyChangedEventArgs<decimal> e)
        {
            RaiseEvent(e);
        }
        #endregion

        #region --- FixedValue Property

        /// <summary>
        /// Nullable, so null means no fixed value. A change raises FixedValueChanged, which the
        /// control itself handles once loaded to reselect the matching item.
        /// </summary>
        public static readonly DependencyProperty FixedValueProperty =
            DependencyProperty.Register(nameof(FixedValue), typeof(decimal?),
                                        typeof(NumberUpDownComboBox),
                                        new FrameworkPropertyMetadata()
                                        {
                                            DefaultValue = default(decimal?),
                                            BindsTwoWayByDefault = true,
                                            DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                                            PropertyChangedCallback = OnFixedValueChanged
                                        });


        public decimal? FixedValue
        {
            get { return (decimal?)this.GetValue(FixedValueProperty); }
            set { this.SetValue(FixedValueProperty, value); }
        }

        private static void OnFixedValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberUpDownComboBox self = (NumberUpDownComboBox)d;
            RoutedPropertyChangedEventArgs<decimal?> e2 = new RoutedPropertyChangedEventArgs<decimal?>((decimal?)e.OldValue, (decimal?)e.NewValue, FixedValueChangedEvent);
            self.OnFixedValueChanged(e2);
        }
        #endregion

        #region --- FixedValueChanged event

        public static readonly RoutedEvent FixedValueChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(FixedValueChanged), RoutingStrategy.Bubble,
                                             typeof(RoutedPropertyChangedEventHandler<decimal?>),
                                             typeof(NumberUpDownComboBox));

        /// <summary>
        /// FixedValueが変更されたときに発生するイベント
        /// </summary>
        public event RoutedPropertyChangedEventHandler<decimal?> FixedValueChanged
        {
            add { AddHandler(FixedValueChangedEvent, value); }
            remove { RemoveHandler(FixedValueChangedEvent, value); }
        }

        protected virtual void OnFixedValueChanged(RoutedPropertyChangedEventArgs<decimal?> e)
        {
            RaiseEvent(e);
        }
        #endregion

        #region --- IsBlank Property
        /// <summary>
        /// Follows the same wrap-and-raise pattern as Value and raises IsBlankChanged on each
        /// change.
        /// </summary>
        public static readonly DependencyProperty IsBlankProperty =
            DependencyProperty.Register(nameof(IsBlank), typeof(bool),
                                        typeof(NumberUpDownComboBox),
                                        new FrameworkPropertyMetadata()
                                        {
                                            DefaultValue = false,
                                            BindsTwoWayByDefault = true,
                                            DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                                            PropertyChangedCallback = OnIsBlankChanged
                                        });

        public bool IsBlank
        {
            get { return (bool)this.GetValue(IsBlankProperty); }
            set { this.SetValue(IsBlankProperty, value); }
        }

        private static void OnIsBlankChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberUpDownComboBox self = (NumberUpDownComboBox)d;
            RoutedPropertyChangedEventArgs<bool> e2 = new RoutedPropertyChangedEventArgs<bool>((bool)e.OldValue, (bool)e.NewValue, IsBlankChangedEvent);
            self.OnIsBlankChanged(e2);
        }
        #endregion

        #region --- IsBlankChanged event
        public static readonly RoutedEvent IsBlankChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(IsBlankChanged), RoutingStrategy.Bubble,
                                             typeof(RoutedPropertyChangedEventHandler<bool>),
                                             typeof(NumberUpDownComboBox));
        public event RoutedPropertyChangedEventHandler<bool> IsBlankChanged
        {
            add { AddHandler(IsBlankChangedEvent, value); }
            remove { RemoveHandler(IsBlankChangedEvent, value); }
        }
        protected virtual void OnIsBlankChanged(RoutedPropertyChangedEventArgs<bool> e)
        {
            RaiseEvent(e);
        }
        #endregion

        #region --- StringFormat Property
        /// <summary>
        /// 表示する文字列のフォーマット
        /// </summary>
        public static readonly DependencyProperty TextStringFormatProperty
            = DependencyProperty.Register(nameof(TextStringFormat), typeof(string),
                                          typeof(NumberUpDownComboBox),
                                          new FrameworkPropertyMetadata()
                                          {
                                              DefaultValue = "0",
                                              PropertyChangedCallback = TextStringFormatChanged
                                          });

        public string TextStringFormat
        {
            get => (string)GetValue(TextStringFormatProperty);
            set => SetValue(TextStringFormatProperty, value);
        }

        /// <summary>
        /// Mirrors the format onto ItemStringFormat so drop-down items are formatted like the text;
        /// with "0", an item 12.34 is shown as 12. This runs only on a change, so while
        /// TextStringFormat keeps its default the items keep whatever ItemStringFormat they already
        /// have.
        /// </summary>
        private static void TextStringFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberUpDownComboBox self = (NumberUpDownComboBox)d;
            self.ItemStringFormat = self.TextStringFormat;
        }
        #endregion

        #region --- MinText Property
        public static readonly DependencyProperty MinTextProperty =
            DependencyProperty.Register(nameof(MinText), typeof(decimal?),
                                        typeof(NumberUpDownComboBox),
                                        new FrameworkPropertyMetadata()
                                        {
                                            DefaultValue = null,
                                            PropertyChangedCallback = OnMinTextChanged
                                        });

        public decimal? MinText
        {
            get { return (decimal?)this.GetValue(MinTextProperty); }
            set { this.SetValue(MinTextProperty, value); }
        }

        private static void OnMinTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberUpDownComboBox self = (NumberUpDownComboBox)d;
        }
        #endregion

        #region --- MaxText Property
        public static readonly DependencyProperty MaxTextProperty =
            DependencyProperty.Register(nameof(MaxText), typeof(decimal?),
                                        typeof(NumberUpDownComboBox),
                                        new FrameworkPropertyMetadata()
                                        {
                                            DefaultValue = null,
                                            PropertyChangedCallback = OnMaxTextChanged
                                        });

        public decimal? MaxText
        {
            get { return (decimal?)this.GetValue(MaxTextProperty); }
            set { this.SetValue(MaxTextProperty, value); }
        }

        private static void OnMaxTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberUpDownComboBox self = (NumberUpDownComboBox)d;
        }
        #endregion

        #region --- MinValue Property
        public static readonly DependencyProperty MinValueProperty =
            DependencyProperty.Register(nameof(MinValue), typeof(decimal?),
                                        typeof(NumberUpDownComboBox),
                                        new FrameworkPropertyMetadata()
                                        {
                                            DefaultValue = null,
                                            PropertyChangedCallback = OnMinValueChanged
                                        });

        public decimal? MinValue
        {
            get { return (decimal?)this.GetValue(MinValueProperty); }
            set { this.SetValue(MinValueProperty, value); }
        }

        private static void OnMinValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberUpDownComboBox self = (NumberUpDownComboBox)d;
        }
        #endregion

        #region --- MaxValue Property
        public static readonly DependencyProperty MaxValueProperty =
            DependencyProperty.Register(nameof(MaxValue), typeof(decimal?),
                                        typeof(NumberUpDownComboBox),
                                        new FrameworkPropertyMetadata()
                                        {
                                            DefaultValue = null,
                                            PropertyChangedCallback = OnMaxValueChanged
                                        });

        public decimal? MaxValue
        {
            get { return (decimal?)this.GetValue(MaxValueProperty); }
            set { this.SetValue(MaxValueProperty, value); }
        }

        private static void OnMaxValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberUpDownComboBox self = (NumberUpDownComboBox)d;
        }
        #endregion

        #region --- IncrementText Property
        public static readonly DependencyProperty IncrementTextProperty = DependencyProperty.Register(nameof(IncrementText),
                                                                                                              typeof(decimal?),
                                                                                                              typeof(NumberUpDownComboBox),
                                                                                                              new FrameworkPropertyMetadata() { DefaultValue = null,
                                                                                                                                                PropertyChangedCallback = OnIncrementTextChanged});
        public decimal? IncrementText
        {
            get { return (decimal?)GetValue(IncrementTextProperty); }
            set { SetValue(IncrementTextProperty, value); }
        }

        private static void OnIncrementTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberUpDownComboBox self = (NumberUpDownComboBox)d;
        }
        #endregion

        #region --- IncrementValue Property

        public static readonly DependencyProperty IncrementValueProperty =
            DependencyProperty.Register(nameof(IncrementValue), typeof(decimal?),
                                        typeof(NumberUpDownComboBox),
                                        new FrameworkPropertyMetadata()
                                        {
                                            DefaultValue = null,
                                            PropertyChangedCallback = OnIncrementValueChanged
                                        });

        public decimal? IncrementValue
        {
            get { return (decimal?)this.GetValue(IncrementValueProperty); }
            set { this.SetValue(IncrementValueProperty, value); }
        }

        private static void OnIncrementValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberUpDownComboBox self = (NumberUpDownComboBox)d;
        }
        #endregion

        #region --- CurrentUnit Property

        /// <summary>
        /// Unlike Value and FixedValue, this is not two-way by default. A null unit is passed as it
        /// is to the unit converter when an item is selected.
        /// </summary>
        public static readonly DependencyProperty CurrentUnitProperty =
            DependencyProperty.Register(nameof(CurrentUnit), typeof(string),
                                        typeof(NumberUpDownComboBox), 
                                        new FrameworkPropertyMetadata()
                                        {
                                            DefaultValue = null,
                                            PropertyChangedCallback = OnCurrentUnitChanged
                                        });

        public string CurrentUnit
        {
            get { return (string)this.GetValue(CurrentUnitProperty); }
            set { this.SetValue(CurrentUnitProperty, value); }
        }

        private static void OnCurrentUnitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberUpDownComboBox self = (NumberUpDownComboBox)d;
            // Same wrapping as for Value. The control's own handler, wired after Loaded, reacts to
            // the resulting event by refreshing the items.
            RoutedPropertyChangedEventArgs<string> e2 = new RoutedPropertyChangedEventArgs<string>((string)e.OldValue, (string)e.NewValue, CurrentUnitChangedEvent);
            self.OnCurrentUnitChanged(e2);
        }
        #endregion

        #region --- CurrentUnitChanged event
        public static readonly RoutedEvent CurrentUnitChangedEvent =
            EventManager.RegisterRoutedEvent(nameof(CurrentUnitChanged), RoutingStrategy.Bubble,
                                             typeof(RoutedPropertyChangedEventHandler<string>),
                                             typeof(NumberUpDownComboBox));
        public event RoutedPropertyChangedEventHandler<string> CurrentUnitChanged
        {
            add { AddHandler(CurrentUnitChangedEvent, value); }
            remove { RemoveHandler(CurrentUnitChangedEvent, value); }
        }
        protected virtual void OnCurrentUnitChanged(RoutedPropertyChangedEventArgs<string> e)
        {
            RaiseEvent(e);
        }
        #endregion

        public ICommand UpEnterCommand
        {
            get { return (ICommand)GetValue(UpEnterCommandProperty); }
            set { SetValue(UpEnterCommandProperty, value); }
        }
        /// <summary>
        /// Plain command slot: not inherited down the element tree, one-way unless a binding says
        /// otherwise, null by default. DownEnterCommandProperty below is registered the same way.
        /// </summary>
        public static readonly DependencyProperty UpEnterCommandProperty =
            DependencyProperty.Register(nameof(UpEnterCommand), typeof(ICommand), typeof(NumberUpDownComboBox),
                         new FrameworkPropertyMetadata()
                         {
                             Inherits = false,
                             BindsTwoWayByDefault = false,
                             IsNotDataBindable = false,
                             DefaultValue = null,
                         });

        public ICommand DownEnterCommand
        {
            get { return (ICommand)GetValue(DownEnterCommandProperty); }
            set { SetValue(DownEnterCommandProperty, value); }
        }
        public static readonly DependencyProperty DownEnterCommandProperty =
            DependencyProperty.Register(nameof(DownEnterCommand), typeof(ICommand), typeof(NumberUpDownComboBox),
                         new FrameworkPropertyMetadata()
                         {
                             Inherits = false,
                             BindsTwoWayByDefault = false,
                             IsNotDataBindable = false,
                             DefaultValue = null,
                         });

        #region --- EnableTextChanged Property
        public static readonly DependencyProperty EnableTextChangedProperty = DependencyProperty.Register(nameof(EnableTextChanged),
                                                                                                           typeof(bool),
                                                                                                           typeof(NumberUpDownComboBox),
                                                                                                           new FrameworkPropertyMetadata() { DefaultValue = true,
                                                                                                                                            PropertyChangedCallback = OnEnableTextChangedChanged });
        public bool EnableTextChanged
        {
            get { return (bool)GetValue(EnableTextChangedProperty); }
            set { SetValue(EnableTextChangedProperty, value); }
        }

        private static void OnEnableTextChangedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberUpDownComboBox self = (NumberUpDownComboBox)d;
        }
        #endregion

        #region --- EnableEnterChanged Property
        public static readonly DependencyProperty EnableEnterChangedProperty = DependencyProperty.Register(nameof(EnableEnterChanged),
                                                                                                            typeof(bool),
                                                                                                            typeof(NumberUpDownComboBox),
                                                                                                            new FrameworkPropertyMetadata() { DefaultValue = true,
                                                                                                                                              PropertyChangedCallback = OnEnableEnterChangedChanged });

        public bool EnableEnterChanged
        {
            get { return (bool)GetValue(EnableEnterChangedProperty); }
            set { SetValue(EnableEnterChangedProperty, value); }
        }

        private static void OnEnableEnterChangedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberUpDownComboBox self = (NumberUpDownComboBox)d;
        }
        #endregion

        #region --- IsUpDownButton Property
        public static readonly DependencyProperty IsUpDownButtonProperty = DependencyProperty.Register(nameof(IsUpDownButton),
                                                                                                       typeof(bool),
                                                                                                       typeof(NumberUpDownComboBox),
                                                                                                       new FrameworkPropertyMetadata() { DefaultValue = true,
                                                                                                                                         PropertyChangedCallback = OnIsUpDownButtonChanged });
        public bool IsUpDownButton
        {
            get { return (bool)GetValue(IsUpDownButtonProperty); }
            set { SetValue(IsUpDownButtonProperty, value); }
        }

        private static void OnIsUpDownButtonChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumberUpDownComboBox self = (NumberUpDownComboBox)d;
        }
        #endregion

        #region ---EditableTextBox property
        /// <summary>
        /// Looks the part up by name in the applied template on every read. It throws if Template
        /// is null, returns null if no element has that name, and throws InvalidCastException if
        /// the named element is not a NumberText.
        /// </summary>
        public NumberText EditableTextBox
        {
            get
            {
                return (NumberText)base.Template.FindName("PART_EditableTextBoxNumberText", this);
            }
        }
        #endregion

        /// <summary>
        /// Points the default style key at this type so the theme style for NumberUpDownComboBox,
        /// not the plain ComboBox style, supplies the template that holds the named NumberText.
        /// </summary>
        static NumberUpDownComboBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NumberUpDownComboBox), new FrameworkPropertyMetadata(typeof(NumberUpDownComboBox)));
        }

        public NumberUpDownComboBox()
            :base()
        {
            // Editable mode is what shows the template's text box part. Text search is turned off
            // so typed digits do not jump the selection to an item whose text starts with them.
            IsEditable = true;
            IsTextSearchEnabled = false;

            // Requests that the input method start switched off, since the input is numeric.
            InputMethod.SetPreferredImeState(this, InputMethodState.Off);

            // Event wiring is deferred to Loaded because the handlers need the template part to
            // exist.
            Loaded += new RoutedEventHandler(NumberUpDownComboBox_Loaded);
        }

        /// <summary>
        /// When a template exists, this unhooks itself, applies the template and subscribes the
        /// three self-handlers. If Template is still null, it stays attached and tries again on the
        /// next Loaded.
        /// </summary>
        private void NumberUpDownComboBox_Loaded(object sender, RoutedEventArgs e)
        {
            if (Template != null)
            {
                // Removing a fresh delegate works because delegates compare equal by target and
                // method. Without this, each reload would add the three subscriptions below again
                // and every handler would run several times.
                Loaded -= new RoutedEventHandler(NumberUpDownComboBox_Loaded);

                // Builds the visual tree now if it is not built yet, so EditableTextBox can find
                // the part when the handlers run.
                ApplyTemplate();

                FixedValueChanged += new RoutedPropertyChangedEventHandler<decimal?>(NumberUpDownComboBox_FixedValueChanged);
                CurrentUnitChanged += new RoutedPropertyChangedEventHandler<string>(NumberUpDownComboBox_CurrentUnitChanged);
                SelectionChanged += new System.Windows.Controls.SelectionChangedEventHandler(NumberUpDownComboBox_SelectionChanged);
            }
        }

        /// <summary>
        /// Rebuilds the item list for the new unit while keeping the same position selected. The
        /// suspenders are created in order and disposed in reverse order when the block exits, even
        /// if the refresh throws.
        /// </summary>
        private void NumberUpDownComboBox_CurrentUnitChanged(object sender, RoutedPropertyChangedEventArgs<string> e)
        {
            if (Template != null)
            {
                NumberText editableTextBox = EditableTextBox;

                using (new NumberText.ValueChangeSuspender(editableTextBox))
                using (new NumberText.TextChangeSuspender(editableTextBox))
                {
                    // Saved first because refreshing ItemsSource can reset or shift the selection.
                    int index = SelectedIndex;

                    BindingExpression be = GetBindingExpression(ItemsSourceProperty);
                    // Pulls ItemsSource from its binding source again. Without a binding, be is
                    // null and the items are left untouched.
                    be?.UpdateTarget();

                    // For example, if index 2 was selected and the refresh cleared it to -1, index
                    // 2 is set back and the item at that position in the new list becomes
                    // selected.
                    if (index != SelectedIndex)
                    {
                        SelectedIndex = index;
                    }
                }
            }
        }

        /// <summary>
        /// Selects the first item whose text equals the new FixedValue converted for display. A
        /// null FixedValue selects nothing and leaves the current selection as it is. All three
        /// suspenders are held for the whole block and are released on exit.
        /// </summary>
        private void NumberUpDownComboBox_FixedValueChanged(object sender, RoutedPropertyChangedEventArgs<decimal?> e)
        {
            NumberText editableTextBox = EditableTextBox;

            if (editableTextBox != null)
            {
                using (new NumberText.FixedValueChangeSuspender(editableTextBox))
                using (new NumberText.ValueChangeSuspender(editableTextBox))
                using (new NumberText.TextChangeSuspender(editableTextBox))
                {
                    if (FixedValue != null)
                    {
                        // Converts from the stored value to the displayed number. The null check
                        // above rules out the helper's 0 fallback here.
                        decimal tmp = GetValue2Text((decimal)FixedValue);

                        if (Items != null)
                        {
                            foreach (var item in Items)
                            {
                                // Matching compares ToString text, not numbers, so type and
                                // decimal scale matter: 1.50m prints "1.50" and does not match an
                                // item that prints "1.5". Items.IndexOf returns the first equal
                                // item, which is the one the loop stopped on.
                                if(item.ToString() == tmp.ToString())
                                {
                                    SelectedIndex = Items.IndexOf(item);
                                    break;
                                }
                            }                
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns a picked item into FixedValue by converting it from CurrentUnit through
        /// UnitConverterD.SomeUnit2Du. A null selection or an item of any other type leaves
        /// FixedValue unchanged. Setting FixedValue raises FixedValueChanged, and that handler then
        /// reselects the first item whose text matches the value converted back.
        /// </summary>
        private void NumberUpDownComboBox_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e)
        {
            if(SelectedItem != null)
            {
                // These are exact type checks, so int, long or float items are ignored here even
                // though OnDropDownClosed accepts them.
                if (SelectedItem.GetType() == typeof(double))
                {
                    double tmp = UnitConverterD.SomeUnit2Du(CurrentUnit, (double)SelectedItem);
                    // The double-to-decimal cast throws OverflowException for NaN, infinity, or a
                    // magnitude outside decimal's range.
                    FixedValue = (decimal)tmp;
                }
                else if(SelectedItem.GetType() == typeof(decimal))
                {
                    decimal selectTmp = (decimal)SelectedItem;
                    // Decimal items pass through double for the converter, so digits beyond double
                    // precision can be lost before the cast back.
                    double tmp = UnitConverterD.SomeUnit2Du(CurrentUnit, (double)selectTmp);
                    FixedValue = (decimal)tmp;
                }
            }
        }

        /// <summary>
        /// Hands the conversion from stored value to displayed number to the text box. It returns 0
        /// when the template part is not found. Internal and virtual so that derived controls in
        /// this assembly can substitute their own conversion.
        /// </summary>
        internal virtual decimal GetValue2Text(decimal value)
        {
            NumberText editableTextBox = EditableTextBox;
            if (editableTextBox != null)
            {
                return editableTextBox.GetValue2Text(value);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// The inverse of GetValue2Text: converts a displayed number to a stored value, and also
        /// returns 0 when there is no text box.
        /// </summary>
        internal virtual decimal GetText2Value(decimal text)
        {
            NumberText editableTextBox = EditableTextBox;
            if (editableTextBox != null)
            {
                return editableTextBox.GetText2Value(text);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// When the list closes, writes the selected value, converted from display units, into the
        /// text box's own fixed value. This path sets the text box directly instead of going
        /// through this control's FixedValue property.
        /// </summary>
        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);

            // Closing with no selection leaves the text box as it is.
            if(SelectedValue == null)
            {
                return;
            }

            decimal tmp;
            // A boxed long must be unboxed as long before it is widened to decimal; unboxing it
            // straight to decimal would throw InvalidCastException.
            if (SelectedValue is decimal)
            {
                tmp = GetText2Value((decimal)SelectedValue);
            }
            else if (SelectedValue is long)
            {
                tmp = GetText2Value((decimal)(long)SelectedValue);
            }
            else
            {
                // Any other type is converted to decimal, so other numeric types, such as int or
                // float, are accepted here.
                tmp = GetText2Value(Convert.ToDecimal(SelectedValue));
            }

            // Skips the write and the text refresh when the converted value already equals the
            // text box's fixed value, so closing again on the same item changes nothing.
            if(tmp == EditableTextBox.FixedValue)
            {
                return;
            }
            // The fixed value is set before UpdateText so that the refreshed text reflects it.
            EditableTextBox.SetSafeFixedValue(tmp);
            EditableTextBox.UpdateText();
        }
    }
}
