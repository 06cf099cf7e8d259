/*
 * XAML markup extension that lists an enum's members, either as values or, with AsString set, as
 * display texts. A member's display text is its DescriptionAttribute text when present and its
 * name otherwise. EnumType takes an enum or a nullable enum and throws ArgumentException for any
 * other type. For a nullable enum, both modes add a leading slot: the zero value in value mode and
 * null in text mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Markup;
using System.Reflection;
using System.ComponentModel;

namespace Renrano.Utility.MarkupExtension
{
    using Type = System.Type;
    /// <summary>
    /// Descriptionアトリビュートが設定されているEnumにたいして
    /// Descriptionを一覧にして提供する
    /// </summary>
    public class EnumListExtension : System.Windows.Markup.MarkupExtension
    {
        private Type m_EnumType;
        private bool m_AsString;

        public EnumListExtension() { }

        public EnumListExtension( Type enumType )
        {
            EnumType = enumType;
        }

        public Type EnumType
        {
            get
            {
                return m_EnumType;
            }
            set
            {
                // Nullable<T> is unwrapped before the enum check. Null is allowed here but makes
                // ProvideValue throw InvalidOperationException.
                if( value != m_EnumType )
                {
                    if( null != value )
                    {
                        Type enumType = Nullable.GetUnderlyingType( value ) ?? value;
                        if( enumType.IsEnum == false )
                        {
                            throw new ArgumentException( "Type must be for an Enum." );
                        }
                    }

                    m_EnumType = value;
                }
            }
        }

        /// <summary>
        /// Description属性を返す場合、true
        /// </summary>
        public bool AsString
        {
            get
            {

                return m_AsString;
            }

            set
            {
                m_AsString = value;
            }
        }

        public override object ProvideValue( IServiceProvider serviceProvider )
        {
            if( null == m_EnumType )
                throw new InvalidOperationException( "The EnumType must be specified." );

            Type actualEnumType = Nullable.GetUnderlyingType( m_EnumType ) ?? m_EnumType;
            Array enumValues = Enum.GetValues( actualEnumType );
            // Value mode works as EnumBindingSourceExtension does, returning the GetValues array
            // directly or a copy shifted by one slot for a nullable enum.
            if( m_AsString == false )
            {
                if( actualEnumType == m_EnumType )
                    return enumValues;

                Array tempArray = Array.CreateInstance( actualEnumType, enumValues.Length + 1 );
                enumValues.CopyTo( tempArray, 1 );
                return tempArray;
            }
            // Description 返す。
            var descriptions = new List<string>() ;
            // For a nullable enum the text list starts with a null entry, giving a slot for no
            // selection.
            if( actualEnumType != m_EnumType ) descriptions.Add( null ) ;
            foreach( var value in Enum.GetValues( actualEnumType ) )
            {
                // ToString gives the member name, which then locates the public static field that
                // carries the attribute.
                var result = value.ToString();
                var memInfo = actualEnumType.GetField( result ) ;
                var attributes = memInfo.GetCustomAttributes( typeof( DescriptionAttribute ), false ) ;
                if( attributes != null
                &&  attributes.Length > 0
                )
                {
                    // Only the first DescriptionAttribute is used. For example, [Description("Red
                    // color")] Red yields Red color, and an undecorated Blue yields Blue.
                    result = ( ( DescriptionAttribute ) attributes[0] ).Description ;
                }
                descriptions.Add( result );
            }
            // Text mode returns a string array in declaration-value order, not an array of the
            // enum type.
            return descriptions.ToArray() ;
        }
    }
}
