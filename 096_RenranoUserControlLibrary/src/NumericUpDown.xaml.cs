/*
 * A numeric spin box that pairs a number text, ctlNumberText, with up and down buttons. Value, the
 * limits, the increment and the text format are dependency properties, and every change to the
 * stored Value raises the bubbling ValueChanged routed event. Reading Value, and each button
 * click, passes the limits and the increment through ctlNumberText.GetText2Value and ToBetween, so
 * the stored value and the value read back can differ. After a click, the buttons return focus to
 * the text and select its content.
 */
using Renrano.Utility.Extension;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Renrano.UserControlLibrary
{
    public partial class NumericUpDown : UserControl
    {
        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(
                "Value",
                typeof(decimal),
                typeof(NumericUpDown),
                 new FrameworkPropertyMetadata(
                     0m,
                     FrameworkPropertyMetadataOptions.None,
                     new PropertyChangedCallback(OnValueChanged)));

        public virtual decimal Value
        {
            get
            {
                // Only this read is bounded. Bindings and GetValue read the stored value directly,
                // so they can see a number this getter would not return.
                return ((decimal)GetValue(ValueProperty)).ToBetween(ctlNumberText.GetText2Value(MinText), ctlNumberText.GetText2Value(MaxText));
            }
            set
            {
                SetValue(ValueProperty, value);
            }
        }

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            NumericUpDown senderEx = (NumericUpDown)d;
            // The event carries the stored old and new values, not the bounded ones the getter
            // returns. WPF skips this callback when a set leaves the value equal.
            RoutedPropertyChangedEventArgs<decimal> args = new RoutedPropertyChangedEventArgs<decimal>((decimal)e.OldValue, (decimal)e.NewValue, ValueChangedEvent);
            senderEx.OnValueChanged(args);
        }

        /// <summary>
        /// The event bubbles, so a handler on any ancestor element receives changes from this
        /// control.
        /// </summary>
        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent(
        "ValueChanged",
         RoutingStrategy.Bubble,
         typeof(RoutedPropertyChangedEventHandler<decimal>),
         typeof(NumericUpDown));

        public event RoutedPropertyChangedEventHandler<decimal> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        /// <summary>
        /// Virtual hook: an override that skips the base call suppresses the event.
        /// </summary>
        protected virtual void OnValueChanged(RoutedPropertyChangedEventArgs<decimal> e)
        {
            RaiseEvent(e);
        }

        /// <summary>
        /// MinText and MaxText hold the raw limits, which are passed through GetText2Value before
        /// every use.
        /// </summary>
        public decimal MinText
        {
            get
            {
                return (decimal)GetValue(MinTextProperty);
            }
            set
            {
                SetValue(MinTextProperty, value);
            }
        }

        private static void OnMinTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// With the defaults, Min 0, Max 100 and an increment of 1, a fresh control spans 0 to 100
        /// in steps of 1.
        /// </summary>
        public static readonly DependencyProperty MinTextProperty =
            DependencyProperty.Register(
                "MinText",
                typeof(decimal),
                typeof(NumericUpDown),
                new FrameworkPropertyMetadata(
                    0m,
                    FrameworkPropertyMetadataOptions.None,
                    new PropertyChangedCallback(OnMinTextChanged)));


        public decimal MaxText
        {
            get
            {
                return (decimal)GetValue(MaxTextProperty);
            }
            set
            {
                SetValue(MaxTextProperty, value);
            }
        }


        private static void OnMaxTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

        }

        public static readonly DependencyProperty MaxTextProperty =
            DependencyProperty.Register(
                "MaxText",
                typeof(decimal),
                typeof(NumericUpDown),
                new FrameworkPropertyMetadata(
                    100m,
                    FrameworkPropertyMetadataOptions.None,
                    new PropertyChangedCallback(OnMaxTextChanged)));


        public string TextStringFormat
        {
            get
            {
                return (string)GetValue(TextStringFormatProperty);
            }
            set
            {
                SetValue(TextStringFormatProperty, value);
            }
        }


        private static void TextStringFormatChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// "#0.00" is a custom numeric format with at least one integer digit and exactly two
        /// decimals, so 5 renders as "5.00" and 0.126 as "0.13".
        /// </summary>
        public static readonly DependencyProperty TextStringFormatProperty =
            DependencyProperty.Register(
                "TextStringFormat",
                typeof(string),
                typeof(NumericUpDown),
                new FrameworkPropertyMetadata(
                    "#0.00",
                    FrameworkPropertyMetadataOptions.None,
                    new PropertyChangedCallback(TextStringFormatChanged)));



        //---------------------------------------------------------------
        /**
        * 変更値
        */
        //---------------------------------------------------------------
        public decimal IncrementText
        {
            get
            {
                return (decimal)GetValue(IncrementTextProperty);
            }
            set
            {
                SetValue(IncrementTextProperty, value);
            }
        }

        private static void OnIncrementTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        //---------------------------------------------------------------
        /**
        * 変更値
        * 値が増減する値を示す依存関係プロパティです。
        *
        */
        //---------------------------------------------------------------
        public static readonly DependencyProperty IncrementTextProperty =
            DependencyProperty.Register(
                "IncrementText",
                typeof(decimal),
                typeof(NumericUpDown),
                new FrameworkPropertyMetadata(
                    1m,
                    FrameworkPropertyMetadataOptions.None, OnIncrementTextChanged));


        public NumericUpDown()
        {
            InitializeComponent();
            // Set on the inner panel rather than on the control, so the inner bindings reach these
            // properties while the control itself keeps the DataContext inherited from its parent.
            ctlMainPanel.DataContext = this;

            ctlUp.Click += new RoutedEventHandler(
                (sender, e) =>
                {
                    //最大値/最小値より大きく/小さくしない
                    decimal value = Value + ctlNumberText.GetText2Value(IncrementText);
                    // The sum starts from the bounded Value, so a stored value outside the range
                    // steps from the bounded one. If the result equals the current value, no
                    // ValueChanged is raised.
                    Value = value.ToBetween(ctlNumberText.GetText2Value(MinText), ctlNumberText.GetText2Value(MaxText));
                    // Returning focus and selecting all lets the next keystroke replace the shown
                    // number.
                    ctlNumberText.Focus();
                    ctlNumberText.SelectAll();
                }
            );

            ctlDown.Click += new RoutedEventHandler(
                (sender, e) =>
                    {
                        // Mirrors the up handler, with the increment subtracted.
                        decimal value = Value - ctlNumberText.GetText2Value(IncrementText);
                        Value = value.ToBetween(ctlNumberText.GetText2Value(MinText), ctlNumberText.GetText2Value(MaxText));
                        ctlNumberText.Focus();
                        ctlNumberText.SelectAll();
                    }
            );
        }

        /// <summary>
        /// These alias the control's own Width and Height, not those of the inner text box.
        /// </summary>
        public double ValueBoxWidth
        {
            get { return Width; }
            set { Width = value; }
        }
        public double ValueBoxHeight
        {
            get { return Height; }
            set { Height = value; }
        }
    }
}
