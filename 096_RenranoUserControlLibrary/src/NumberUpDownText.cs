/*
 * Number text with up/down buttons whose defaults differ from NumberText: it has its own default
 * style, decimals are off and the step is 1. The constructor turns the IME off for each instance.
 * SetIncrementValue sets the step from a size value and converts it to the current unit when that
 * unit is known.
 */
using System.Windows;
using System.Windows.Input;

namespace Renrano.UserControlLibrary
{
    public class NumberUpDownText : NumberText
    {
        public static readonly DependencyProperty IsButtonLeftPositionProperty =
            DependencyProperty.Register(
                "IsButtonLeftPosition",
                typeof(bool),
                typeof(NumberUpDownText),
                new FrameworkPropertyMetadata(
                    false,
                    FrameworkPropertyMetadataOptions.None,
                    OnIsButtonLeftPositionChanged));

        public bool IsButtonLeftPosition
        {
            get
            {
                return (bool)GetValue(IsButtonLeftPositionProperty);
            }
            set
            {
                SetValue(IsButtonLeftPositionProperty, value);
            }
        }

        private static void OnIsButtonLeftPositionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

        }

        //コンストラクタ
        static NumberUpDownText()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(NumberUpDownText), new FrameworkPropertyMetadata(typeof(NumberUpDownText)));

            EnableDecimalProperty.OverrideMetadata(typeof(NumberUpDownText), new FrameworkPropertyMetadata(false));

            IncrementTextProperty.OverrideMetadata(typeof(NumberUpDownText), new FrameworkPropertyMetadata(1m));          
        }

        public NumberUpDownText()
        {
            InputMethod.SetPreferredImeState(this, InputMethodState.Off);
        }

        //サイズ値から増減値を算出
        public void SetIncrementValue(decimal value)
        {
            // When CurrentUnit is a key of Type.UnitType.Dictionary, the value goes through double
            // for Du2SomeUnit and back to decimal. That cast throws OverflowException if the
            // result is NaN, infinite or outside the decimal range. An unknown unit leaves the
            // value unchanged.
            if(Type.UnitType.Dictionary.ContainsKey(CurrentUnit))
            {
                IncrementText = (decimal)(Utility.Converter.UnitConverterD.Du2SomeUnit(Type.UnitType.Dictionary[CurrentUnit], decimal.ToDouble(value)));
            }
            else
            {
                IncrementText = value;
            }
        }
    }
}
