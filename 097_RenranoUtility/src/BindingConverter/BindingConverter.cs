/*
 * Supplies WPF binding converters that turn enum values, unit values, strings, runtime types and
 * error levels into display text, booleans, indices, visibilities and brushes, plus generic
 * converters built from delegates. Each converter works on its own. The only shared state is the
 * static visibility presets of StringEqualToVisibilityConverter, which every binding that
 * references them uses. Classes derived from MarkupValueConverterBase can be written inline in
 * XAML, because ProvideValue hands back the instance itself. MarkupStringToVisibilityConverter,
 * ValueTypeToBool, StringEqualToVisibilityConverter and StringToBrushConverter are one-way and
 * answer ConvertBack with Binding.DoNothing or an exception.
 */
using System;
using Renrano.Utility.Converter;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Reflection;
using Renrano.Utility.Extension;
using Renrano.Type;
using System.Windows.Data;
using System.Globalization;
using System.Windows.Media;
using System.Windows;
using System.Windows.Markup;

namespace Renrano.Utility.BindingConverter
{
    using Type = System.Type;

    /// <summary>
    /// Enum の DescriptionAttribute を追加する拡張メソッドクラス
    /// </summary>
    public class EnumDescriptionTypeConverter : EnumConverter
    {
        public EnumDescriptionTypeConverter(Type type)
            : base(type)
        { }

        /// <summary>
        /// For string targets, returns the enum member's DescriptionAttribute text. It falls back
        /// to the member name when the attribute is absent or its text is empty. Other destination
        /// types go to EnumConverter unchanged.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                if (value != null)
                {
                    // The member is found by reflecting on the field whose name equals the value's
                    // text. A combined flags value whose text is "A, B", or an undefined number
                    // whose text is "5", has no such field.
                    FieldInfo fi = value.GetType().GetField(value.ToString());
                    if (fi != null)
                    {
                        var attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
                        return ((attributes.Length > 0) && (!string.IsNullOrEmpty(attributes[0].Description))) ? attributes[0].Description : value.ToString();
                    }
                }

                // Reached for a null value and for a value with no matching field, so both display
                // as an empty string.
                return string.Empty;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// Du単位と[指定]単位の変換バインド用
    /// </summary>
    public class DuToSomeUnitConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Hands the value, as a double, to UnitConverterD together with the parameter's text,
        /// which that call receives as the unit name; ConvertBack makes the opposite call. Both
        /// value and parameter must be non-null. double.Parse reads the text with the thread's
        /// current culture, not the culture argument, so "1,5" is read differently by locale.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var val = double.Parse(value.ToString());
            return UnitConverterD.Du2SomeUnit(parameter.ToString(), val);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var val = double.Parse(value.ToString());
            return UnitConverterD.SomeUnit2Du(parameter.ToString(), val);
        }
    }

    /// <summary>
    /// enum と bool の正負によってコンバートを行います
    /// </summary>
    public class EnumToBoolConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Returns true when the bound enum value equals the member named by the parameter. With a
        /// leading '!' it returns true when they differ, so parameter "!Red" gives false for Red
        /// and true for Blue. An empty parameter or a null value returns
        /// DependencyProperty.UnsetValue, and the binding then uses its fallback value.
        /// </summary>
        public object Convert(object value, Type targetType,
           object parameter, System.Globalization.CultureInfo culture)
        {
            var par = parameter.ToStringOrNull();
            if (par.IsEmpty() || (value == null))
            {
                return DependencyProperty.UnsetValue;
            }

            // Rejects a number that is not a defined member of its enum, such as a cast integer
            // with no named field, before any parsing or comparison.
            if (!Enum.IsDefined(value.GetType(), value))
            {
                return DependencyProperty.UnsetValue;
            }

            // The '!' is stripped here so that the rest can be parsed as a member name.
            var checkValue = par.FirstOrDefault() == '!';
            if (checkValue)
            {
                par = par.Substring(1);
            }
            // Enum.Parse throws if the remaining text names no member of the value's enum. Members
            // are compared by their integer values, so two names that share a number compare
            // equal.
            var res = Enum.Parse(value.GetType(),par);
            if(checkValue)
            {
                return (int)res != (int)value;
            }
            return (int)res == (int)value;
        }

        /// <summary>
        /// Any non-null value, true or false alike, becomes the member named by the parameter,
        /// parsed in targetType. Unlike Convert, the parameter must be an actual string, and no '!'
        /// prefix is stripped.
        /// </summary>
        public object ConvertBack(object value, Type targetType,
           object parameter, System.Globalization.CultureInfo culture)
        {
            var param = parameter as string;
            if ((param == null) || (value == null))
            {
                return DependencyProperty.UnsetValue;
            }

            return Enum.Parse(targetType, param);
        }
    }

    /// <summary>
    /// Maps Error to 0, Warning to 1 and every other level to 2. When ToErrorType yields null for
    /// the value's text, the binding receives null.
    /// </summary>
    [ValueConversion(typeof(bool?), typeof(ErrorType))]
    public class ErrorTypeToIndexConverter : IValueConverter
    {
        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var use = value.ToStringOrEmpty().ToErrorType();
            if(use == null)
            {
                return null;
            }

            var index = 0;
            if (use == ErrorType.Error)
            {
                index = 0;
            }
            else if (use == ErrorType.Warning)
            {
                index = 1;
            }
            else
            {
                index = 2;
            }
            return index;
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Reverses the mapping: 0 gives Error and 1 gives Warning, while any other number or
            // null gives NoReport. The unboxing cast needs the value to be a boxed int or null.
            var index = (int?)value;

            var res = ErrorType.Error;
            if (index == 0)
            {
                res = ErrorType.Error;
            }
            else if (index == 1)
            {
                res = ErrorType.Warning;
            }
            else
            {
                res = ErrorType.NoReport;
            }

            return res;
        }
    }

    // IValueConverterを実装
    public class FuncValueConverter<TIn, TOut> : IValueConverter
    {
        /// <summary>
        /// Both delegates are fixed at construction; _convert serves Convert and _convertBack
        /// serves ConvertBack.
        /// </summary>
        private readonly Func<TIn, TOut> _convert;
        private readonly Func<TOut, TIn> _convertBack;

        // コンストラクタ: Func<TIn, TOut>を受け取る
        public FuncValueConverter(Func<TIn, TOut> convert, Func<TOut, TIn> convertBack = null)
        {
            _convert = convert;
            _convertBack = convertBack;
        }

        /// <summary>
        /// Coerces the value to TIn and applies the delegate. When coercion fails, including for
        /// null, it returns DependencyProperty.UnsetValue without calling the delegate, so the
        /// target shows its fallback.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!TryConvertTo(value, out TIn input))
            {
                return DependencyProperty.UnsetValue;
            }
            return _convert(input); // Func<TIn, TOut>を呼び出し
        }

        /// <summary>
        /// Here failure returns Binding.DoNothing instead, so the source keeps its current value
        /// when the target value cannot be read as TOut.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!TryConvertTo(value, out TOut input))
            {
                return Binding.DoNothing;
            }
            return _convertBack(input);
        }

        /// <summary>
        /// Tries three steps in order. Null fails, even for a nullable or reference T, so the
        /// delegates never see null. An object that already is a T is cast directly. Otherwise T's
        /// TypeDescriptor converter is used if it accepts the runtime type, so "42" becomes 42 for
        /// T = int. ConvertFrom can still throw on text it accepts by type but cannot parse, such
        /// as "abc" for int.
        /// </summary>
        public bool TryConvertTo<T>(object value, out T result)
        {
            result = default;
            if (value == null)
            {
                return false;
            }

            if (value is T)
            {
                var convertedValue = (T)value;
                result = convertedValue;
                return true;
            }

            var converter = TypeDescriptor.GetConverter(typeof(T));
            if (converter.CanConvertFrom(value.GetType()))
            {
                result = (T)converter.ConvertFrom(value);
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Also coerces the ConverterParameter to TParam and passes it to the delegates. If either
    /// coercion fails, the call stops, and a missing parameter counts as a failure because null
    /// never converts.
    /// </summary>
    public class FuncValueConverter<TIn, TParam, TOut> : IValueConverter
    {
        private readonly Func<TIn, TParam, TOut> _convert;
        private readonly Func<TOut, TParam, TIn> _convertBack;

        public FuncValueConverter(Func<TIn, TParam, TOut> convert, Func<TOut, TParam, TIn> convertBack = null)
        {
            _convert = convert;
            _convertBack = convertBack;
        }
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool success1 = TryConvertTo(value, out TIn input);
            // Both coercions run before either result is checked, so an exception from converting
            // the parameter surfaces even when the value already failed.
            bool success2 = TryConvertTo(parameter, out TParam param);
            if (!success1)
            {
                return DependencyProperty.UnsetValue;
            }
            if(!success2)
            {
                return DependencyProperty.UnsetValue;
            }
            return _convert(input,param); // Func<TIn, TParam, TOut>を呼び出し
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            bool success1 = TryConvertTo(value, out TOut input);
            bool success2 = TryConvertTo(parameter, out TParam param);
            // Failures answer with Binding.DoNothing, as in the two-type converter, so the source
            // stays unchanged.
            if (!success1)
            {
                return Binding.DoNothing;
            }
            if (!success2)
            {
                return Binding.DoNothing;
            }
            return _convertBack(input,param);
        }

        /// <summary>
        /// Uses the same three-step coercion as the two-type converter: null fails, an existing T
        /// is cast, and otherwise T's TypeDescriptor converter is tried.
        /// </summary>
        public bool TryConvertTo<T>(object value, out T result)
        {
            result = default;
            if (value == null)
            {
                return false;
            }

            if (value is T)
            {
                var convertedValue = (T)value;
                result = convertedValue;
                return true;
            }

            var converter = TypeDescriptor.GetConverter(typeof(T));
            if (converter.CanConvertFrom(value.GetType()))
            {
                result = (T)converter.ConvertFrom(value);
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// Shows an element when the bound value's text equals the parameter's text, and otherwise
    /// hides or collapses it. As a markup extension, each inline XAML use creates its own instance
    /// with its own Reversed and UseHidden settings.
    /// </summary>
    public class MarkupStringToVisibilityConverter : MarkupValueConverterBase
    {
        /// <summary>
        /// Gets or sets a value indicating whether
        /// to reverse the conversion.
        /// </summary>
        public bool Reversed { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether
        /// to use <see cref="Visibility.Hidden"/>
        /// instead of <see cref="Visibility.Collapsed"/>
        /// when the test fails.
        /// </summary>
        public bool UseHidden { get; set; }

        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <remarks>
        /// Must return <see cref="Binding.DoNothing"/> instead of null if the caller should use existing value.
        /// </remarks>
        public override object Convert(
          object value,
          Type target_type,
          object parameter,
          System.Globalization.CultureInfo culture)
        {
            string convertParam = Renrano.Runtime.Serialization.Extension.Object_.ToStringOrEmpty(parameter);
            // The texts are compared with string ==, which is ordinal and case-sensitive, so "abc"
            // does not match "ABC".
            bool isEqual = Renrano.Runtime.Serialization.Extension.Object_.ToStringOrEmpty(value) == convertParam;
            // Reversed only flips the match result. UseHidden then picks which non-visible state a
            // non-match gets.
            if (this.Reversed) isEqual = !isEqual;

            return (isEqual ? Visibility.Visible : (this.UseHidden ? Visibility.Hidden : Visibility.Collapsed));
        }

        /// <summary>
        /// Converts a value back.
        /// </summary>
        /// <remarks>
        /// Must return <see cref="Binding.DoNothing"/> instead of null if the caller should use existing value.
        /// </remarks>
        public override object ConvertBack(
          object value,
          Type target_type,
          object parameter,
          System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }

    /// <summary>
    /// ProvideValue returns this very object, so the XAML processor assigns the instance itself as
    /// the binding's converter. Derived classes can therefore be used inline as well as from
    /// resources.
    /// </summary>
    public abstract class MarkupValueConverterBase : System.Windows.Markup.MarkupExtension, IValueConverter
    {
        /// <summary>
        /// Converts a value.
        /// </summary>
        /// <remarks>
        /// Must return <see cref="Binding.DoNothing"/> instead of null if the caller should use existing value.
        /// </remarks>
        public abstract object Convert(
          object value,
          Type target_type,
          object parameter,
          System.Globalization.CultureInfo culture
        );

        /// <summary>
        /// Converts a value back.
        /// </summary>
        /// <remarks>
        /// Must return <see cref="Binding.DoNothing"/> instead of null if the caller should use existing value.
        /// </remarks>
        public abstract object ConvertBack(
          object value,
          Type target_type,
          object parameter,
          System.Globalization.CultureInfo culture
        );

        /// <inheritdoc/>
        public override object ProvideValue(IServiceProvider service_provider)
        {
            return this;
        }
    }

    /// <summary>
    /// クラスが指定した型ならTrueを返す
    /// </summary>
    public class ValueTypeToBool : MarkupValueConverterBase
    {
        /// <summary>
        /// Gets or sets the expected type.
        /// </summary>
        public Type ExpectedType { get; set; }

        /// <summary>
        /// Gets or sets a bool indicating whether
        /// to reversed result when the expected value.
        /// </summary>
        public bool Reversed { get; set; } = false;

        /// <summary>
        /// Converts the given value.
        /// </summary>
        /// <remarks>
        /// Must return <see cref="Binding.DoNothing"/> instead of null if the caller should use existing value.
        /// </remarks>
        public override object Convert(object value, Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            // Compares the exact runtime type, so an instance of a class derived from ExpectedType
            // does not match. A null value has no type and matches only when ExpectedType is also
            // null.
            if (value?.GetType() == ExpectedType)
            {
                return Reversed ? false : true;
            }

            // A non-match returns Reversed itself: false normally, true when reversed.
            return Reversed;
        }

        /// <summary>
        /// Converts the given value back.
        /// </summary>
        /// <remarks>
        /// Must return <see cref="Binding.DoNothing"/> instead of null if the caller should use existing value.
        /// </remarks>
        public override object ConvertBack(object value, Type target_type, object parameter, System.Globalization.CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }

    /// <summary>
    /// TargetString と指定した文字列が等しいなら指定した視覚状態を返します
    /// </summary>
    public class StringEqualToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Shared presets for use through x:Static; the Not variants give the visible state to a
        /// mismatch instead of a match. Their properties stay settable, so changing one changes
        /// every binding that uses that preset.
        /// </summary>
        public static readonly StringEqualToVisibilityConverter CollapsedInstance = new StringEqualToVisibilityConverter
        {
            FalseValue = Visibility.Collapsed,
            TrueValue = Visibility.Visible
        };

        public static readonly StringEqualToVisibilityConverter NotCollapsedInstance = new StringEqualToVisibilityConverter
        {
            FalseValue = Visibility.Visible,
            TrueValue = Visibility.Collapsed
        };

        public static readonly StringEqualToVisibilityConverter HiddenInstance = new StringEqualToVisibilityConverter
        {
            FalseValue = Visibility.Hidden,
            TrueValue = Visibility.Visible
        };

        public static readonly StringEqualToVisibilityConverter NotHiddenInstance = new StringEqualToVisibilityConverter
        {
            FalseValue = Visibility.Visible,
            TrueValue = Visibility.Hidden
        };

        public Visibility FalseValue { get; set; } = Visibility.Collapsed;

        /// <summary>
        /// Without an initializer, TrueValue starts as Visibility.Visible, the enum's zero value,
        /// while FalseValue starts as Collapsed.
        /// </summary>
        public Visibility TrueValue { get; set; }

        /// <summary>
        /// Compares the ToString texts ordinally, so case matters. The value 3 with parameter "3"
        /// yields TrueValue, and a null value matches only a null parameter.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var strValue = value?.ToString();
            var param = parameter?.ToString();

            if (string.Equals(strValue, param, StringComparison.Ordinal))
            {
                return TrueValue;
            }
            else
            {
                return FalseValue;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Binding.DoNothing;
        }
    }

    /// <summary>
    /// "TRUE","False"の文字列からT3値に変換するコンバータです。
    /// その他文字が入った場合はNULLを返します。
    /// </summary>
    [ValueConversion(typeof(string), typeof(bool?))]
    public class StringToBool3Converter : IValueConverter
    {
        /// <summary>
        /// Texts recognised as true, false and the empty state. The parameterless constructor uses
        /// bool's own texts "True" and "False" and an empty string for the empty state.
        /// </summary>
        private string _textTrue;
        private string _textFalse;
        private string _textNull;

        public StringToBool3Converter()
        {
            this._textTrue = true.ToString();
            this._textFalse = false.ToString();
            this._textNull = string.Empty;
        }

        public StringToBool3Converter(string trueString, string falseString, string nullString)
        {
            this._textTrue = trueString;
            this._textFalse = falseString;
            this._textNull = nullString;

        }

        /// <summary>
        /// Matches the bound text against the true and false texts ignoring case, so "TRUE" and
        /// "true" both give true. The parameter text "ReversedMode" swaps the two results. Text
        /// that matches neither returns null, and the true text is checked first if both texts are
        /// the same.
        /// </summary>
        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var str = value.ToStringOrEmpty();
            if (parameter.ToStringOrEmpty() == "ReversedMode")
            {
                if (string.Compare(this._textTrue, str, true) == 0)
                {
                    return false;
                }
                else if (string.Compare(this._textFalse, str, true) == 0)
                {
                    return true;
                }
            }
            else
            {
                if (string.Compare(this._textTrue, str, true) == 0)
                {
                    return true;
                }
                else if (string.Compare(this._textFalse, str, true) == 0)
                {
                    return false;
                }
            }
            return null;
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything that is not a bool, null included, writes the empty-state text. In
            // ReversedMode, false writes the true text and true writes the false text, mirroring
            // Convert.
            var v = value as bool?;
            if (parameter.ToStringOrEmpty() == "ReversedMode")
            {
                if (v == false)
                {
                    return _textTrue;
                }
                else if (v == true)
                {
                    return _textFalse;
                }
                return _textNull;
            }
            else
            {
                if (v == true)
                {
                    return _textTrue;
                }
                else if (v == false)
                {
                    return _textFalse;
                }
                return _textNull;
            }
        }
    }

    /// <summary>
    /// "TRUE","False"の文字列からT3値に変換するコンバータです。
    /// その他文字が入った場合はNULLを返します。
    /// </summary>
    [ValueConversion(typeof(string), typeof(bool?))]
    public class StringToBool3NegativeConverter : IValueConverter
    {
        /// <summary>
        /// Same texts and defaults as StringToBool3Converter.
        /// </summary>
        private string _textTrue;
        private string _textFalse;
        private string _textNull;

        public StringToBool3NegativeConverter()
        {
            this._textTrue = true.ToString();
            this._textFalse = false.ToString();
            this._textNull = string.Empty;
        }

        public StringToBool3NegativeConverter(string trueString, string falseString, string nullString)
        {
            this._textTrue = trueString;
            this._textFalse = falseString;
            this._textNull = nullString;
        }

        /// <summary>
        /// Always applies the swapped mapping that StringToBool3Converter uses only in
        /// ReversedMode, and the parameter is ignored. With the default texts, "True" gives false,
        /// "False" gives true, and other text gives null.
        /// </summary>
        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var str = value.ToStringOrEmpty();
            if (string.Compare(this._textTrue, str, true) == 0)
            {
                return false;
            }
            else if (string.Compare(this._textFalse, str, true) == 0)
            {
                return true;
            }
            return null;
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Inverse of Convert: false writes the true text, true writes the false text, and a
            // non-bool writes the empty-state text.
            var v = value as bool?;
            if (v == false)
            {
                return _textTrue;
            }
            else if (v == true)
            {
                return _textFalse;
            }
            return _textNull;
        }
    }

    /// <summary>
    /// 条件によって色を変えるコンバータ
    /// </summary>
    [ValueConversion(typeof(string), typeof(Brush))]
    public class StringToBrushConverter : IValueConverter
    {

        /// <summary>
        /// 色テーブル：条件式と色
        /// </summary>
        Dictionary<string, uint> _condition = new Dictionary<string, uint>();

        /// <summary>
        /// The three keys come from localized resources, so matching follows the language texts
        /// resolved when the instance is built. Dictionary.Add throws if two of the resolved texts
        /// are identical.
        /// </summary>
        public StringToBrushConverter()
        {
            this._condition.Add(System.LM.GetResource(LM.String.TNetStatus_Needed), 0xE7241Du);//net
            this._condition.Add(System.LM.GetResource(LM.String.TNetStatus_Imported), 0xFFE37Eu); //imported
            this._condition.Add(System.LM.GetResource(LM.String.TNetStatus_NeededDeleted), 0xC7C1C2u); //missing
        }
        /// <summary>
        /// Looks up the bound value's text in the table; an unknown key uses the colour value 0.
        /// ToColor turns the number into the colour of a new SolidColorBrush created on each call.
        /// A null value throws, because ToString is called on it directly.
        /// </summary>
        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            //パラメータで渡されたキー文字列
            string keyString = value.ToString();

            //キーを検索し合致したらその色にする
            uint resColor;
            if(this._condition.ContainsKey(keyString))
            {
                resColor = this._condition[keyString];
            }
            else
            {
                resColor = 0x000000;
            }

            return new SolidColorBrush(resColor.ToColor());
        }

        object IValueConverter.ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Writing a brush back to the source is not supported and throws.
            throw new NotSupportedException();
        }
    }
}
