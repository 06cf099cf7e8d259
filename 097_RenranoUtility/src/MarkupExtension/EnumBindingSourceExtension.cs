/*
 * XAML markup extension that supplies every value of an enum type, for example as an items source.
 * EnumType accepts an enum or a nullable enum and rejects any other type as soon as it is set. For
 * a nullable enum, ProvideValue returns the values after one extra leading slot.
 */
using System;
using System.Collections.Generic;
using System.Windows.Markup;

namespace Renrano.Utility.MarkupExtension
{
    using Type = System.Type;
    /// <summary>
    /// 列挙型の値一覧を提供します。
    /// </summary>
    public class EnumBindingSourceExtension : System.Windows.Markup.MarkupExtension
    {
        private Type m_EnumType;
        public Type EnumType
        {
            get
            {
                return m_EnumType;
            }
            set
            {
                // Nullable<T> is unwrapped before the enum check, so Color? passes when Color is
                // an enum. Null is accepted here, but ProvideValue then throws
                // InvalidOperationException.
                if (value != this.m_EnumType)
                {
                    if (null != value)
                    {
                        Type enumType = Nullable.GetUnderlyingType(value) ?? value;
                        if (enumType.IsEnum == false)
                        {
                            throw new ArgumentException("Type must be for an Enum.");
                        }
                    }

                    this.m_EnumType = value;
                }
            }
        }

        public EnumBindingSourceExtension() { }

        public EnumBindingSourceExtension(Type enumType)
        {
            this.EnumType = enumType;
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            if (null == this.m_EnumType)
                throw new InvalidOperationException("The EnumType must be specified.");

            Type actualEnumType = Nullable.GetUnderlyingType(this.m_EnumType) ?? this.m_EnumType;
            Array enumValues = Enum.GetValues(actualEnumType);

            // For a plain enum, the array from Enum.GetValues is returned as is.
            if (actualEnumType == this.m_EnumType)
                return enumValues;

            // The array is one longer and the values are copied from index 1. Slot 0 keeps the
            // enum's zero value, because an array of the enum type cannot hold null.
            Array tempArray = Array.CreateInstance(actualEnumType, enumValues.Length + 1);
            enumValues.CopyTo(tempArray, 1);
            return tempArray;
        }
    }
}
