/*
 * Supplies cached Type.FullName strings for a fixed group of value types, string, DateTime and
 * their nullable forms, and tests whether a type or name belongs to that group. Each name property
 * fills its static field on first read and returns the stored string afterwards. PrimitiveNames
 * reads every one of those properties to build one shared HashSet, and both IsPrimitive overloads
 * are lookups into that set.
 */
using System.Collections.Generic;

namespace System
{
    /// <summary>
    /// Every member is static, so the cached names and the set are shared process-wide once first
    /// read.
    /// </summary>
    public class TypeConst
    {
        /// <summary>
        /// Backing fields stay null until their property is first read; null is the only signal
        /// that a name has not been computed yet.
        /// </summary>
        static string @int;
        static string @long;
        static string @bool;
        static string @uint;
        static string @ulong;
        static string dateTime;
        static string @string;
        static string @double;
        static string @decimal;
        static string nullableBool;
        static string nullableInt64;
        static string nullableInt32;
        static string nullableUInt64;
        static string nullableUInt32;
        static string nullableDouble;
        static string nullableDecimal;
        static string nullableDatetime;
        /// <summary>
        /// Filled only by the PrimitiveNames getter, after which the same set instance is returned
        /// on every call.
        /// </summary>
        static HashSet<string> primitiveNames;

        /// <summary>
        /// System.Int32の完全修飾名
        /// </summary>
        public static string IntName
        {
            get
            {
                // The check runs on each read, but typeof(...).FullName is evaluated only while
                // the field is still null.
                if (@int == null)
                {
                    // The int keyword is the alias for System.Int32, so this stores the same name
                    // the summary describes.
                    @int = typeof(int).FullName;
                }
                return @int;
            }
        }
        /// <summary>
        /// System.Int64の完全修飾名
        /// </summary>
        public static string LongName
        {
            get
            {
                if (@long == null)
                {
                    // The global:: prefix resolves to the framework's System namespace even though
                    // this class is itself declared in System.
                    @long = typeof(global::System.Int64).FullName;
                }
                return @long;
            }
        }
        /// <summary>
        /// System.Booleanの完全修飾名
        /// </summary>
        public static string BoolName
        {
            get
            {
                if (@bool == null)
                {
                    @bool = typeof(Boolean).FullName;
                }
                return @bool;
            }
        }
        /// <summary>
        /// System.UInt32の完全修飾名
        /// </summary>
        public static string UIntName
        {
            get
            {
                if (@uint == null)
                {
                    @uint = typeof(global::System.UInt32).FullName;
                }
                return @uint;
            }
        }
        /// <summary>
        /// System.UInt64の完全修飾名
        /// </summary>
        public static string ULongName
        {
            get
            {
                if (@ulong == null)
                {
                    @ulong = typeof(global::System.UInt64).FullName;
                }
                return @ulong;
            }
        }
        /// <summary>
        /// System.DateTimeの完全修飾名
        /// </summary>
        public static string DateTimeName
        {
            get
            {
                if (dateTime == null)
                {
                    dateTime = typeof(global::System.DateTime).FullName;
                }
                return dateTime;
            }
        }
        /// <summary>
        /// System.Stringの完全修飾名
        /// </summary>
        public static string StringName
        {
            get
            {
                if (@string == null)
                {
                    @string = typeof(String).FullName;
                }
                return @string;
            }
        }
        /// <summary>
        /// System.Doubleの完全修飾名
        /// </summary>
        public static string DoubleName
        {
            get
            {
                if (@double == null)
                {
                    @double = typeof(global::System.Double).FullName;
                }
                return @double;
            }
        }
        /// <summary>
        /// System.Decimalの完全修飾名
        /// </summary>
        public static string DecimalName
        {
            get
            {
                if (@decimal == null)
                {
                    @decimal = typeof(global::System.Decimal).FullName;
                }
                return @decimal;
            }
        }
        /// <summary>
        /// System.Booleanの?型の完全修飾名
        /// </summary>
        public static string NullableBoolName
        {
            get
            {
                if (nullableBool == null)
                {
                    // A Nullable type's FullName embeds the assembly-qualified name of its type
                    // argument, so this string is much longer than the plain type name and matches
                    // only names produced the same way.
                    nullableBool = typeof(Boolean?).FullName;
                }
                return nullableBool;
            }
        }
        /// <summary>
        /// System.Int64の?型の完全修飾名
        /// </summary>
        public static string NullableInt64Name
        {
            get
            {
                if (nullableInt64 == null)
                {
                    nullableInt64 = typeof(global::System.Int64?).FullName;
                }
                return nullableInt64;
            }
        }
        /// <summary>
        /// System.Int32の?型の完全修飾名
        /// </summary>
        public static string NullableInt32Name
        {
            get
            {
                if (nullableInt32 == null)
                {
                    nullableInt32 = typeof(global::System.Int32?).FullName;
                }
                return nullableInt32;
            }
        }
        /// <summary>
        /// System.UInt64の?型の完全修飾名
        /// </summary>
        public static string NullableUInt64Name
        {
            get
            {
                if (nullableUInt64 == null)
                {
                    nullableUInt64 = typeof(global::System.UInt64?).FullName;
                }
                return nullableUInt64;
            }
        }
        /// <summary>
        /// System.UInt32の?型の完全修飾名
        /// </summary>
        public static string NullableUInt32Name
        {
            get
            {
                if (nullableUInt32 == null)
                {
                    nullableUInt32 = typeof(global::System.UInt32?).FullName;
                }
                return nullableUInt32;
            }
        }
        /// <summary>
        /// System.Doubleの?型の完全修飾名
        /// </summary>
        public static string NullableDoubleName
        {
            get
            {
                if (nullableDouble == null)
                {
                    nullableDouble = typeof(global::System.Double?).FullName;
                }
                return nullableDouble;
            }
        }
        /// <summary>
        /// System.Decimalの?型の完全修飾名
        /// </summary>
        public static string NullableDecimalName
        {
            get
            {
                if (nullableDecimal == null)
                {
                    nullableDecimal = typeof(global::System.Decimal?).FullName;
                }
                return nullableDecimal;
            }
        }
        /// <summary>
        /// System.Datetimeの?型の完全修飾名
        /// </summary>
        public static string NullableDateTimeName
        {
            get
            {
                if (nullableDatetime == null)
                {
                    nullableDatetime = typeof(global::System.DateTime?).FullName;
                }
                return nullableDatetime;
            }
        }
        /// <summary>
        /// プリミティブな型の完全修飾名のHashSet
        /// </summary>
        public static HashSet<string> PrimitiveNames
        {
            get
            {
                if (primitiveNames == null)
                {
                    // Holds 17 names: int, long, bool, uint, ulong, DateTime, string, double and
                    // decimal, plus nullable forms of every one except string. It differs from
                    // Type.IsPrimitive: float, byte, short and char are absent, while string,
                    // DateTime and decimal are present.
                    primitiveNames = new HashSet<string>() {
                    IntName,
                    LongName,
                    BoolName,
                    UIntName,
                    ULongName,
                    DateTimeName,
                    StringName,
                    DoubleName,
                    DecimalName,
                    NullableBoolName,
                    NullableInt32Name,
                    NullableInt64Name,
                    NullableUInt32Name,
                    NullableUInt64Name,
                    NullableDoubleName,
                    NullableDecimalName,
                    NullableDateTimeName,
                    };
                }
                // The set is public and mutable, so anything added to it through this property
                // changes what both IsPrimitive overloads accept from then on.
                return primitiveNames;
            }
        }
        /// <summary>
        /// プリミティブな型かどうか
        /// </summary>
        /// <param name="fullName">完全修飾名</param>
        /// <returns></returns>
        public static bool IsPrimitive(string fullName)
        {
            // A null fullName simply returns false, since HashSet<string> allows null lookups and
            // never holds null here.
            return PrimitiveNames.Contains(fullName);
        }
        /// <summary>
        /// プリミティブな型かどうか
        /// </summary>
        /// <param name="type">型</param>
        /// <returns></returns>
        public static bool IsPrimitive(Type type)
        {
            // Compares by FullName, so a null type throws, and a type whose FullName is null, such
            // as an open generic parameter, returns false.
            return PrimitiveNames.Contains(type.FullName);
        }
    }
}
