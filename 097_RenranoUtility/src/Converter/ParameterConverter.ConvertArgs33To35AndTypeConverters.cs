/*
 * Turns strings into typed values through a converter table keyed by Type. The ConvertArgs
 * overloads take a sequence of exactly 33, 34 or 35 strings and fill one out parameter per generic
 * type argument, while the two static Convert methods handle a single string. Every path looks up
 * GetConvertActions() by the target Type and calls the returned MSTypeConverter's Convert, which
 * reports success as a bool and writes the value through an out parameter. The private converters
 * parse with the framework TryParse methods, or pass a string through, then box the result and
 * cast it to the requested type, so the table must map each Type to the converter that produces
 * exactly that type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Renrano.Utility.Converter
{
    public partial class ParameterConverter
    {
        /// <summary>
        /// Converts exactly 33 strings, in order, into values of TArg1 to TArg33, returning true
        /// only when the count matches and every conversion succeeds. It stops at the first
        /// failure, so outputs before the failing position hold converted values, the failing one
        /// holds whatever its converter assigned, and later ones stay at default. Example: if TArg5
        /// is int and the fifth string is "abc", arg1 to arg4 are set, arg5 is 0 and arg6 to arg33
        /// are default.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19, TArg20, TArg21, TArg22, TArg23, TArg24, TArg25, TArg26, TArg27, TArg28, TArg29, TArg30, TArg31, TArg32, TArg33>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6, out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11, out TArg12 arg12, out TArg13 arg13, out TArg14 arg14, out TArg15 arg15, out TArg16 arg16, out TArg17 arg17, out TArg18 arg18, out TArg19 arg19, out TArg20 arg20, out TArg21 arg21, out TArg22 arg22, out TArg23 arg23, out TArg24 arg24, out TArg25 arg25, out TArg26 arg26, out TArg27 arg27, out TArg28 arg28, out TArg29 arg29, out TArg30 arg30, out TArg31 arg31, out TArg32 arg32, out TArg33 arg33)
        {
            // Every out parameter must be definitely assigned before any return, including the
            // early return on a wrong count, so all are reset to default first.
            arg1 = default;
            arg2 = default;
            arg3 = default;
            arg4 = default;
            arg5 = default;
            arg6 = default;
            arg7 = default;
            arg8 = default;
            arg9 = default;
            arg10 = default;
            arg11 = default;
            arg12 = default;
            arg13 = default;
            arg14 = default;
            arg15 = default;
            arg16 = default;
            arg17 = default;
            arg18 = default;
            arg19 = default;
            arg20 = default;
            arg21 = default;
            arg22 = default;
            arg23 = default;
            arg24 = default;
            arg25 = default;
            arg26 = default;
            arg27 = default;
            arg28 = default;
            arg29 = default;
            arg30 = default;
            arg31 = default;
            arg32 = default;
            arg33 = default;
            // Count() walks the whole sequence unless it is a collection that knows its size. A
            // count of 32 or 34 returns false with all outputs at default, and no converter is
            // called.
            if (args.Count() != 33) return false;
            // Index into args. Each post-increment hands the current value to ElementAt and then
            // advances it, so arg1 reads element 0, arg2 reads element 1, and so on.
            int i = 0;
            // The converter is chosen by the static type argument, not by the string's content,
            // and writes straight into the caller's out variable. ElementAt indexes directly into
            // an IList<string> but walks any other sequence again from its start, so a deferred
            // query is re-enumerated for each argument and must yield the same strings every time.
            if (!GetConvertActions()[typeof(TArg1)].Convert(args.ElementAt(i++), out arg1)) return false;
            if (!GetConvertActions()[typeof(TArg2)].Convert(args.ElementAt(i++), out arg2)) return false;
            if (!GetConvertActions()[typeof(TArg3)].Convert(args.ElementAt(i++), out arg3)) return false;
            if (!GetConvertActions()[typeof(TArg4)].Convert(args.ElementAt(i++), out arg4)) return false;
            if (!GetConvertActions()[typeof(TArg5)].Convert(args.ElementAt(i++), out arg5)) return false;
            if (!GetConvertActions()[typeof(TArg6)].Convert(args.ElementAt(i++), out arg6)) return false;
            if (!GetConvertActions()[typeof(TArg7)].Convert(args.ElementAt(i++), out arg7)) return false;
            if (!GetConvertActions()[typeof(TArg8)].Convert(args.ElementAt(i++), out arg8)) return false;
            if (!GetConvertActions()[typeof(TArg9)].Convert(args.ElementAt(i++), out arg9)) return false;
            if (!GetConvertActions()[typeof(TArg10)].Convert(args.ElementAt(i++), out arg10)) return false;
            if (!GetConvertActions()[typeof(TArg11)].Convert(args.ElementAt(i++), out arg11)) return false;
            if (!GetConvertActions()[typeof(TArg12)].Convert(args.ElementAt(i++), out arg12)) return false;
            if (!GetConvertActions()[typeof(TArg13)].Convert(args.ElementAt(i++), out arg13)) return false;
            if (!GetConvertActions()[typeof(TArg14)].Convert(args.ElementAt(i++), out arg14)) return false;
            if (!GetConvertActions()[typeof(TArg15)].Convert(args.ElementAt(i++), out arg15)) return false;
            if (!GetConvertActions()[typeof(TArg16)].Convert(args.ElementAt(i++), out arg16)) return false;
            if (!GetConvertActions()[typeof(TArg17)].Convert(args.ElementAt(i++), out arg17)) return false;
            if (!GetConvertActions()[typeof(TArg18)].Convert(args.ElementAt(i++), out arg18)) return false;
            if (!GetConvertActions()[typeof(TArg19)].Convert(args.ElementAt(i++), out arg19)) return false;
            if (!GetConvertActions()[typeof(TArg20)].Convert(args.ElementAt(i++), out arg20)) return false;
            if (!GetConvertActions()[typeof(TArg21)].Convert(args.ElementAt(i++), out arg21)) return false;
            if (!GetConvertActions()[typeof(TArg22)].Convert(args.ElementAt(i++), out arg22)) return false;
            if (!GetConvertActions()[typeof(TArg23)].Convert(args.ElementAt(i++), out arg23)) return false;
            if (!GetConvertActions()[typeof(TArg24)].Convert(args.ElementAt(i++), out arg24)) return false;
            if (!GetConvertActions()[typeof(TArg25)].Convert(args.ElementAt(i++), out arg25)) return false;
            if (!GetConvertActions()[typeof(TArg26)].Convert(args.ElementAt(i++), out arg26)) return false;
            if (!GetConvertActions()[typeof(TArg27)].Convert(args.ElementAt(i++), out arg27)) return false;
            if (!GetConvertActions()[typeof(TArg28)].Convert(args.ElementAt(i++), out arg28)) return false;
            if (!GetConvertActions()[typeof(TArg29)].Convert(args.ElementAt(i++), out arg29)) return false;
            if (!GetConvertActions()[typeof(TArg30)].Convert(args.ElementAt(i++), out arg30)) return false;
            if (!GetConvertActions()[typeof(TArg31)].Convert(args.ElementAt(i++), out arg31)) return false;
            if (!GetConvertActions()[typeof(TArg32)].Convert(args.ElementAt(i++), out arg32)) return false;
            // i is 32 here and becomes 33, equal to the checked count, so every element has been
            // read exactly once by position.
            if (!GetConvertActions()[typeof(TArg33)].Convert(args.ElementAt(i++), out arg33)) return false;

            // Reached only when all 33 converters reported success.
            return true;
        }
        /// <summary>
        /// Same scheme as the 33-argument overload with one more parameter: exactly 34 strings,
        /// outputs reset to default first, conversion left to right, and false at a wrong count or
        /// at the first failed conversion.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19, TArg20, TArg21, TArg22, TArg23, TArg24, TArg25, TArg26, TArg27, TArg28, TArg29, TArg30, TArg31, TArg32, TArg33, TArg34>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6, out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11, out TArg12 arg12, out TArg13 arg13, out TArg14 arg14, out TArg15 arg15, out TArg16 arg16, out TArg17 arg17, out TArg18 arg18, out TArg19 arg19, out TArg20 arg20, out TArg21 arg21, out TArg22 arg22, out TArg23 arg23, out TArg24 arg24, out TArg25 arg25, out TArg26 arg26, out TArg27 arg27, out TArg28 arg28, out TArg29 arg29, out TArg30 arg30, out TArg31 arg31, out TArg32 arg32, out TArg33 arg33, out TArg34 arg34)
        {
            arg1 = default;
            arg2 = default;
            arg3 = default;
            arg4 = default;
            arg5 = default;
            arg6 = default;
            arg7 = default;
            arg8 = default;
            arg9 = default;
            arg10 = default;
            arg11 = default;
            arg12 = default;
            arg13 = default;
            arg14 = default;
            arg15 = default;
            arg16 = default;
            arg17 = default;
            arg18 = default;
            arg19 = default;
            arg20 = default;
            arg21 = default;
            arg22 = default;
            arg23 = default;
            arg24 = default;
            arg25 = default;
            arg26 = default;
            arg27 = default;
            arg28 = default;
            arg29 = default;
            arg30 = default;
            arg31 = default;
            arg32 = default;
            arg33 = default;
            arg34 = default;
            // A sequence of 33 strings does not fall back to the shorter overload; it returns
            // false here with every output at default.
            if (args.Count() != 34) return false;
            int i = 0;
            if (!GetConvertActions()[typeof(TArg1)].Convert(args.ElementAt(i++), out arg1)) return false;
            if (!GetConvertActions()[typeof(TArg2)].Convert(args.ElementAt(i++), out arg2)) return false;
            if (!GetConvertActions()[typeof(TArg3)].Convert(args.ElementAt(i++), out arg3)) return false;
            if (!GetConvertActions()[typeof(TArg4)].Convert(args.ElementAt(i++), out arg4)) return false;
            if (!GetConvertActions()[typeof(TArg5)].Convert(args.ElementAt(i++), out arg5)) return false;
            if (!GetConvertActions()[typeof(TArg6)].Convert(args.ElementAt(i++), out arg6)) return false;
            if (!GetConvertActions()[typeof(TArg7)].Convert(args.ElementAt(i++), out arg7)) return false;
            if (!GetConvertActions()[typeof(TArg8)].Convert(args.ElementAt(i++), out arg8)) return false;
            if (!GetConvertActions()[typeof(TArg9)].Convert(args.ElementAt(i++), out arg9)) return false;
            if (!GetConvertActions()[typeof(TArg10)].Convert(args.ElementAt(i++), out arg10)) return false;
            if (!GetConvertActions()[typeof(TArg11)].Convert(args.ElementAt(i++), out arg11)) return false;
            if (!GetConvertActions()[typeof(TArg12)].Convert(args.ElementAt(i++), out arg12)) return false;
            if (!GetConvertActions()[typeof(TArg13)].Convert(args.ElementAt(i++), out arg13)) return false;
            if (!GetConvertActions()[typeof(TArg14)].Convert(args.ElementAt(i++), out arg14)) return false;
            if (!GetConvertActions()[typeof(TArg15)].Convert(args.ElementAt(i++), out arg15)) return false;
            if (!GetConvertActions()[typeof(TArg16)].Convert(args.ElementAt(i++), out arg16)) return false;
            if (!GetConvertActions()[typeof(TArg17)].Convert(args.ElementAt(i++), out arg17)) return false;
            if (!GetConvertActions()[typeof(TArg18)].Convert(args.ElementAt(i++), out arg18)) return false;
            if (!GetConvertActions()[typeof(TArg19)].Convert(args.ElementAt(i++), out arg19)) return false;
            if (!GetConvertActions()[typeof(TArg20)].Convert(args.ElementAt(i++), out arg20)) return false;
            if (!GetConvertActions()[typeof(TArg21)].Convert(args.ElementAt(i++), out arg21)) return false;
            if (!GetConvertActions()[typeof(TArg22)].Convert(args.ElementAt(i++), out arg22)) return false;
            if (!GetConvertActions()[typeof(TArg23)].Convert(args.ElementAt(i++), out arg23)) return false;
            if (!GetConvertActions()[typeof(TArg24)].Convert(args.ElementAt(i++), out arg24)) return false;
            if (!GetConvertActions()[typeof(TArg25)].Convert(args.ElementAt(i++), out arg25)) return false;
            if (!GetConvertActions()[typeof(TArg26)].Convert(args.ElementAt(i++), out arg26)) return false;
            if (!GetConvertActions()[typeof(TArg27)].Convert(args.ElementAt(i++), out arg27)) return false;
            if (!GetConvertActions()[typeof(TArg28)].Convert(args.ElementAt(i++), out arg28)) return false;
            if (!GetConvertActions()[typeof(TArg29)].Convert(args.ElementAt(i++), out arg29)) return false;
            if (!GetConvertActions()[typeof(TArg30)].Convert(args.ElementAt(i++), out arg30)) return false;
            if (!GetConvertActions()[typeof(TArg31)].Convert(args.ElementAt(i++), out arg31)) return false;
            if (!GetConvertActions()[typeof(TArg32)].Convert(args.ElementAt(i++), out arg32)) return false;
            if (!GetConvertActions()[typeof(TArg33)].Convert(args.ElementAt(i++), out arg33)) return false;
            // Final position: reads element 33, the last of the 34 that the count check
            // guarantees.
            if (!GetConvertActions()[typeof(TArg34)].Convert(args.ElementAt(i++), out arg34)) return false;

            return true;
        }
        /// <summary>
        /// Same scheme for 35 strings and 35 typed outputs; it returns true only when all 35
        /// converters succeed, and otherwise leaves outputs partly filled as described for the
        /// 33-argument overload.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19, TArg20, TArg21, TArg22, TArg23, TArg24, TArg25, TArg26, TArg27, TArg28, TArg29, TArg30, TArg31, TArg32, TArg33, TArg34, TArg35>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6, out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11, out TArg12 arg12, out TArg13 arg13, out TArg14 arg14, out TArg15 arg15, out TArg16 arg16, out TArg17 arg17, out TArg18 arg18, out TArg19 arg19, out TArg20 arg20, out TArg21 arg21, out TArg22 arg22, out TArg23 arg23, out TArg24 arg24, out TArg25 arg25, out TArg26 arg26, out TArg27 arg27, out TArg28 arg28, out TArg29 arg29, out TArg30 arg30, out TArg31 arg31, out TArg32 arg32, out TArg33 arg33, out TArg34 arg34, out TArg35 arg35)
        {
            arg1 = default;
            arg2 = default;
            arg3 = default;
            arg4 = default;
            arg5 = default;
            arg6 = default;
            arg7 = default;
            arg8 = default;
            arg9 = default;
            arg10 = default;
            arg11 = default;
            arg12 = default;
            arg13 = default;
            arg14 = default;
            arg15 = default;
            arg16 = default;
            arg17 = default;
            arg18 = default;
            arg19 = default;
            arg20 = default;
            arg21 = default;
            arg22 = default;
            arg23 = default;
            arg24 = default;
            arg25 = default;
            arg26 = default;
            arg27 = default;
            arg28 = default;
            arg29 = default;
            arg30 = default;
            arg31 = default;
            arg32 = default;
            arg33 = default;
            arg34 = default;
            arg35 = default;
            // Exactly 35 strings are required; with 36, the extra string is not ignored, and the
            // call fails before any conversion.
            if (args.Count() != 35) return false;
            int i = 0;
            if (!GetConvertActions()[typeof(TArg1)].Convert(args.ElementAt(i++), out arg1)) return false;
            if (!GetConvertActions()[typeof(TArg2)].Convert(args.ElementAt(i++), out arg2)) return false;
            if (!GetConvertActions()[typeof(TArg3)].Convert(args.ElementAt(i++), out arg3)) return false;
            if (!GetConvertActions()[typeof(TArg4)].Convert(args.ElementAt(i++), out arg4)) return false;
            if (!GetConvertActions()[typeof(TArg5)].Convert(args.ElementAt(i++), out arg5)) return false;
            if (!GetConvertActions()[typeof(TArg6)].Convert(args.ElementAt(i++), out arg6)) return false;
            if (!GetConvertActions()[typeof(TArg7)].Convert(args.ElementAt(i++), out arg7)) return false;
            if (!GetConvertActions()[typeof(TArg8)].Convert(args.ElementAt(i++), out arg8)) return false;
            if (!GetConvertActions()[typeof(TArg9)].Convert(args.ElementAt(i++), out arg9)) return false;
            if (!GetConvertActions()[typeof(TArg10)].Convert(args.ElementAt(i++), out arg10)) return false;
            if (!GetConvertActions()[typeof(TArg11)].Convert(args.ElementAt(i++), out arg11)) return false;
            if (!GetConvertActions()[typeof(TArg12)].Convert(args.ElementAt(i++), out arg12)) return false;
            if (!GetConvertActions()[typeof(TArg13)].Convert(args.ElementAt(i++), out arg13)) return false;
            if (!GetConvertActions()[typeof(TArg14)].Convert(args.ElementAt(i++), out arg14)) return false;
            if (!GetConvertActions()[typeof(TArg15)].Convert(args.ElementAt(i++), out arg15)) return false;
            if (!GetConvertActions()[typeof(TArg16)].Convert(args.ElementAt(i++), out arg16)) return false;
            if (!GetConvertActions()[typeof(TArg17)].Convert(args.ElementAt(i++), out arg17)) return false;
            if (!GetConvertActions()[typeof(TArg18)].Convert(args.ElementAt(i++), out arg18)) return false;
            if (!GetConvertActions()[typeof(TArg19)].Convert(args.ElementAt(i++), out arg19)) return false;
            if (!GetConvertActions()[typeof(TArg20)].Convert(args.ElementAt(i++), out arg20)) return false;
            if (!GetConvertActions()[typeof(TArg21)].Convert(args.ElementAt(i++), out arg21)) return false;
            if (!GetConvertActions()[typeof(TArg22)].Convert(args.ElementAt(i++), out arg22)) return false;
            if (!GetConvertActions()[typeof(TArg23)].Convert(args.ElementAt(i++), out arg23)) return false;
            if (!GetConvertActions()[typeof(TArg24)].Convert(args.ElementAt(i++), out arg24)) return false;
            if (!GetConvertActions()[typeof(TArg25)].Convert(args.ElementAt(i++), out arg25)) return false;
            if (!GetConvertActions()[typeof(TArg26)].Convert(args.ElementAt(i++), out arg26)) return false;
            if (!GetConvertActions()[typeof(TArg27)].Convert(args.ElementAt(i++), out arg27)) return false;
            if (!GetConvertActions()[typeof(TArg28)].Convert(args.ElementAt(i++), out arg28)) return false;
            if (!GetConvertActions()[typeof(TArg29)].Convert(args.ElementAt(i++), out arg29)) return false;
            if (!GetConvertActions()[typeof(TArg30)].Convert(args.ElementAt(i++), out arg30)) return false;
            if (!GetConvertActions()[typeof(TArg31)].Convert(args.ElementAt(i++), out arg31)) return false;
            if (!GetConvertActions()[typeof(TArg32)].Convert(args.ElementAt(i++), out arg32)) return false;
            if (!GetConvertActions()[typeof(TArg33)].Convert(args.ElementAt(i++), out arg33)) return false;
            if (!GetConvertActions()[typeof(TArg34)].Convert(args.ElementAt(i++), out arg34)) return false;
            // Reads element 34, the last index of a 35-element sequence.
            if (!GetConvertActions()[typeof(TArg35)].Convert(args.ElementAt(i++), out arg35)) return false;

            return true;
        }

        /// <summary>
        /// Converts one string to T and returns the converter's value whether or not conversion
        /// succeeded, because the bool it returns is discarded. With the numeric converters shown
        /// here a string that fails to parse yields 0, so Convert&lt;int&gt;("abc") and
        /// Convert&lt;int&gt;("0") both return 0. Being static, it shares the same converter table
        /// as the instance ConvertArgs overloads.
        /// </summary>
        public static T Convert<T>(string str)
        {
            // The out variable is declared inline; every converter override must assign it, so
            // result is defined even when parsing fails.
            GetConvertActions()[typeof(T)].Convert(str, out T result);

            return result;
        }

        /// <summary>
        /// Like the single-argument Convert, but returns defaultValue when the converter reports
        /// failure. Example: Convert&lt;int&gt;("42", -1) returns 42, Convert&lt;int&gt;("4x2", -1)
        /// returns -1, and Convert&lt;uint&gt;("-5", 7u) returns 7 because uint rejects a negative
        /// sign.
        /// </summary>
        public static T Convert<T>(string str, T defaultValue)
        {
            // The converted value is used only when the converter returns true; the placeholder it
            // writes on failure is dropped.
            if (GetConvertActions()[typeof(T)].Convert(str, out T result))
            {
                return result;
            }
            return defaultValue;
        }

        /// <summary>
        /// Base for the per-type converters. Putting the type parameter on the method rather than
        /// the class lets one table hold converters for many types, while each call site still
        /// receives a typed out value.
        /// </summary>
        private abstract class MSTypeConverter
        {
            /// <summary>
            /// Implementations return whether the string was accepted and, as out requires, assign
            /// result on every path.
            /// </summary>
            public abstract bool Convert<TConvertType>(string str, out TConvertType result);
        }

        /// <summary>
        /// Accepts every input and reports success, including null and empty strings.
        /// </summary>
        private class StringTypeConverter : MSTypeConverter
        {
            public override bool Convert<TConvertType>(string str, out TConvertType result)
            {
                // Casting through object lets a string be returned as the generic type; it works
                // when TConvertType is string or a base type such as object, and throws
                // InvalidCastException for unrelated types.
                result = (TConvertType)(object)str;
                return true;
            }
        }
        /// <summary>
        /// Handles int targets; failed parses still assign 0, which is what the single-argument
        /// Convert returns.
        /// </summary>
        private class IntTypeConverter : MSTypeConverter
        {
            public override bool Convert<TConvertType>(string str, out TConvertType result)
            {
                // int.TryParse uses the current culture's number format. Surrounding whitespace
                // and a leading sign are accepted, while decimals such as "1.5", null, and values
                // outside int's range such as "2147483648" fail and leave res at 0.
                var b = int.TryParse(str, out var res);
                // The int is boxed and then unboxed to TConvertType. If the table paired this
                // converter with another type, such as long, the unbox would throw
                // InvalidCastException instead of returning false.
                result = (TConvertType)(object)res;
                return b;
            }
        }
        /// <summary>
        /// Handles long targets with the same box-then-cast step, so it must be registered only for
        /// a type its boxed long unboxes to.
        /// </summary>
        private class LongTypeConverter : MSTypeConverter
        {
            public override bool Convert<TConvertType>(string str, out TConvertType result)
            {
                // Accepts the full 64-bit signed range; "9223372036854775807" parses,
                // "9223372036854775808" fails with res 0.
                var b = long.TryParse(str, out var res);
                result = (TConvertType)(object)res;
                return b;
            }
        }
        /// <summary>
        /// Handles ulong targets; values above long's range are accepted here.
        /// </summary>
        private class ULongTypeConverter : MSTypeConverter
        {
            public override bool Convert<TConvertType>(string str, out TConvertType result)
            {
                // ulong.TryParse accepts up to "18446744073709551615"; negative inputs such as
                // "-1" fail and leave res at 0.
                var b = ulong.TryParse(str, out var res);
                result = (TConvertType)(object)res;
                return b;
            }
        }
        /// <summary>
        /// Handles uint targets, parsing into the unsigned 32-bit range.
        /// </summary>
        private class UIntTypeConverter : MSTypeConverter
        {
            public override bool Convert<TConvertType>(string str, out TConvertType result)
            {
                // Values from 0 to "4294967295" parse; "-1" or "4294967296" fail with res 0, which
                // the box-and-cast step below still assigns.
                var b = uint.TryParse(str, out var res);
                result = (TConvertType)(object)res;
                return b;
            }
        }
        /// <summary>
        /// Handles float targets, the only converter here that accepts fractional input.
        /// </summary>
        private class FloatTypeConverter : MSTypeConverter
        {
            public override bool Convert<TConvertType>(string str, out TConvertType result)
            {
                // float.TryParse uses the current culture's decimal and group separators and
                // accepts exponents, so "1.5" and "1,5" can parse differently depending on the
                // culture; a failed parse leaves res at 0.
                var b = float.TryParse(str, out var res);
                result = (TConvertType)(object)res;
                return b;
            }
        }
    }
}
