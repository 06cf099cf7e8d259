/*
 * Overloads of ConvertArgs that turn a sequence of exactly 18 to 22 strings into that many typed
 * out values, with one generic type parameter for each position. Each overload first sets every
 * output to its type's default and rejects a sequence whose count differs from its arity. It then
 * walks the positions in order, finds a converter for the target type in TypeConverterDictionary,
 * and calls ConvertFromInvariantString on the string at that position. The first conversion that
 * reports failure ends the call with false, and true comes back only after every position has
 * converted. Apart from reading TypeConverterDictionary, the overloads keep no state and differ
 * only in arity.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Converter
{
    public partial class ParameterConverter
    {
        /// <summary>
        /// Converts exactly 18 strings, one position at a time, into the 18 out values. The string
        /// at position 0 goes into arg1 through the converter for TArg1, and the string at position
        /// 17 goes into arg18 through the converter for TArg18. Returns true only when the count
        /// matches and all 18 conversions report success. On false the outputs may be only partly
        /// filled, so callers should read them only after a true result.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5,out TArg6 arg6, out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11, out TArg12 arg12, out TArg13 arg13, out TArg14 arg14, out TArg15 arg15, out TArg16 arg16, out TArg17 arg17, out TArg18 arg18)
        {
            // Every out parameter must be assigned before any return, and the early returns below
            // can leave before a given conversion runs. So all 18 outputs start at their default:
            // null for reference types, zero or false for value types.
            arg1 = default(TArg1);
            arg2 = default(TArg2);
            arg3 = default(TArg3);
            arg4 = default(TArg4);
            arg5 = default(TArg5);
            arg6 = default(TArg6);
            arg7 = default(TArg7);
            arg8 = default(TArg8);
            arg9 = default(TArg9);
            arg10 = default(TArg10);
            arg11 = default(TArg11);
            arg12 = default(TArg12);
            arg13 = default(TArg13);
            arg14 = default(TArg14);
            arg15 = default(TArg15);
            arg16 = default(TArg16);
            arg17 = default(TArg17);
            arg18 = default(TArg18);
            // Count() enumerates args and throws ArgumentNullException when args is null. The
            // count must match exactly: 17 strings return false, and 19 strings also return false
            // rather than dropping the extra one. In both cases every output still holds its
            // default and no converter is looked up.
            if (args.Count() != 18)
            {
                return false;
            }
            // Each ElementAt call reads index and then increments it, so the first conversion
            // reads position 0 and leaves index at 1. The conversions must stay in this order for
            // position n to land in arg n+1. Unless args is a list, Count and each ElementAt walk
            // the sequence again from the start, so the sequence must yield the same strings every
            // time it is enumerated.
            var index = 0;
            // The lookup key is the type argument given or inferred at the call site, not the
            // runtime type of any value. For an out object variable the key is typeof(object).
            // Positions that share a type argument use the same entry. The lookup runs before the
            // string at position 0 is fetched.
            if (!TypeConverterDictionary[typeof(TArg1)].ConvertFromInvariantString(args.ElementAt(index++),out arg1))
            {
                // A failed conversion stops the walk here. arg1 holds whatever the converter wrote
                // to it, and arg2 through arg18 keep their defaults.
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg2)].ConvertFromInvariantString(args.ElementAt(index++), out arg2))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg3)].ConvertFromInvariantString(args.ElementAt(index++), out arg3))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg4)].ConvertFromInvariantString(args.ElementAt(index++), out arg4))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg5)].ConvertFromInvariantString(args.ElementAt(index++), out arg5))
            {
                return false;
            }
            // If the sixth string fails, arg1 through arg5 keep their converted values, arg6 holds
            // whatever its converter wrote, and arg7 onward stay at default. A false result
            // therefore does not mean every output is default.
            if (!TypeConverterDictionary[typeof(TArg6)].ConvertFromInvariantString(args.ElementAt(index++), out arg6))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg7)].ConvertFromInvariantString(args.ElementAt(index++), out arg7))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg8)].ConvertFromInvariantString(args.ElementAt(index++), out arg8))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg9)].ConvertFromInvariantString(args.ElementAt(index++), out arg9))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg10)].ConvertFromInvariantString(args.ElementAt(index++), out arg10))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg11)].ConvertFromInvariantString(args.ElementAt(index++), out arg11))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg12)].ConvertFromInvariantString(args.ElementAt(index++), out arg12))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg13)].ConvertFromInvariantString(args.ElementAt(index++), out arg13))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg14)].ConvertFromInvariantString(args.ElementAt(index++), out arg14))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg15)].ConvertFromInvariantString(args.ElementAt(index++), out arg15))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg16)].ConvertFromInvariantString(args.ElementAt(index++), out arg16))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg17)].ConvertFromInvariantString(args.ElementAt(index++), out arg17))
            {
                return false;
            }
            // Last position: index is 17 here and becomes 18, which equals the count checked
            // above, so ElementAt never reads past the end.
            if (!TypeConverterDictionary[typeof(TArg18)].ConvertFromInvariantString(args.ElementAt(index++), out arg18))
            {
                return false;
            }
            // Reached only when all 18 conversions have succeeded, so every output now holds a
            // converted value.
            return true;
        }

        /// <summary>
        /// Same contract as the 18-argument overload with one more position: exactly 19 strings,
        /// and the string at position 18 is converted into arg19 through the converter for TArg19.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6, out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11, out TArg12 arg12, out TArg13 arg13, out TArg14 arg14, out TArg15 arg15, out TArg16 arg16, out TArg17 arg17, out TArg18 arg18, out TArg19 arg19)
        {
            // Defaults come first because out parameters must be assigned on every return path,
            // including the count check and each early failure below.
            arg1 = default(TArg1);
            arg2 = default(TArg2);
            arg3 = default(TArg3);
            arg4 = default(TArg4);
            arg5 = default(TArg5);
            arg6 = default(TArg6);
            arg7 = default(TArg7);
            arg8 = default(TArg8);
            arg9 = default(TArg9);
            arg10 = default(TArg10);
            arg11 = default(TArg11);
            arg12 = default(TArg12);
            arg13 = default(TArg13);
            arg14 = default(TArg14);
            arg15 = default(TArg15);
            arg16 = default(TArg16);
            arg17 = default(TArg17);
            arg18 = default(TArg18);
            arg19 = default(TArg19);
            // A count of 18 or 20 returns false here with all 19 outputs at their defaults.
            if (args.Count() != 19)
            {
                return false;
            }
            // The postfix increment ties each call to one position. After the nineteenth
            // conversion, index is 19.
            var index = 0;
            // Every call does a fresh lookup by type, so a successful call performs 19 lookups,
            // one for each position, even when several positions share a type.
            if (!TypeConverterDictionary[typeof(TArg1)].ConvertFromInvariantString(args.ElementAt(index++), out arg1))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg2)].ConvertFromInvariantString(args.ElementAt(index++), out arg2))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg3)].ConvertFromInvariantString(args.ElementAt(index++), out arg3))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg4)].ConvertFromInvariantString(args.ElementAt(index++), out arg4))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg5)].ConvertFromInvariantString(args.ElementAt(index++), out arg5))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg6)].ConvertFromInvariantString(args.ElementAt(index++), out arg6))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg7)].ConvertFromInvariantString(args.ElementAt(index++), out arg7))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg8)].ConvertFromInvariantString(args.ElementAt(index++), out arg8))
            {
                return false;
            }
            // A failure at position 8 (arg9) returns with arg1 through arg8 converted and arg10
            // through arg19 still at default.
            if (!TypeConverterDictionary[typeof(TArg9)].ConvertFromInvariantString(args.ElementAt(index++), out arg9))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg10)].ConvertFromInvariantString(args.ElementAt(index++), out arg10))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg11)].ConvertFromInvariantString(args.ElementAt(index++), out arg11))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg12)].ConvertFromInvariantString(args.ElementAt(index++), out arg12))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg13)].ConvertFromInvariantString(args.ElementAt(index++), out arg13))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg14)].ConvertFromInvariantString(args.ElementAt(index++), out arg14))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg15)].ConvertFromInvariantString(args.ElementAt(index++), out arg15))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg16)].ConvertFromInvariantString(args.ElementAt(index++), out arg16))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg17)].ConvertFromInvariantString(args.ElementAt(index++), out arg17))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg18)].ConvertFromInvariantString(args.ElementAt(index++), out arg18))
            {
                return false;
            }
            // Final conversion: index moves from 18 to 19, which matches the required count.
            if (!TypeConverterDictionary[typeof(TArg19)].ConvertFromInvariantString(args.ElementAt(index++), out arg19))
            {
                return false;
            }
            // Only reached after all 19 positions have converted.
            return true;
        }

        /// <summary>
        /// Twenty-position form of the same contract. Position i of args is converted into arg i+1,
        /// and the converter is chosen by the matching type parameter.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19, TArg20>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6, out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11, out TArg12 arg12, out TArg13 arg13, out TArg14 arg14, out TArg15 arg15, out TArg16 arg16, out TArg17 arg17, out TArg18 arg18, out TArg19 arg19, out TArg20 arg20)
        {
            // All 20 outputs are set to default so that each return below leaves every out
            // parameter assigned, as the language requires.
            arg1 = default(TArg1);
            arg2 = default(TArg2);
            arg3 = default(TArg3);
            arg4 = default(TArg4);
            arg5 = default(TArg5);
            arg6 = default(TArg6);
            arg7 = default(TArg7);
            arg8 = default(TArg8);
            arg9 = default(TArg9);
            arg10 = default(TArg10);
            arg11 = default(TArg11);
            arg12 = default(TArg12);
            arg13 = default(TArg13);
            arg14 = default(TArg14);
            arg15 = default(TArg15);
            arg16 = default(TArg16);
            arg17 = default(TArg17);
            arg18 = default(TArg18);
            arg19 = default(TArg19);
            arg20 = default(TArg20);
            // An empty sequence gives a count of 0 and returns false here, as does any count other
            // than 20. No string is converted.
            if (args.Count() != 20)
            {
                return false;
            }
            // index counts from 0 up to 20. Each ElementAt call consumes one value, so position
            // and output stay aligned.
            var index = 0;
            // The receiver, TypeConverterDictionary[typeof(TArg1)], is evaluated before the
            // argument args.ElementAt(index++). So the converter is found before the string is
            // fetched and before index advances.
            if (!TypeConverterDictionary[typeof(TArg1)].ConvertFromInvariantString(args.ElementAt(index++), out arg1))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg2)].ConvertFromInvariantString(args.ElementAt(index++), out arg2))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg3)].ConvertFromInvariantString(args.ElementAt(index++), out arg3))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg4)].ConvertFromInvariantString(args.ElementAt(index++), out arg4))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg5)].ConvertFromInvariantString(args.ElementAt(index++), out arg5))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg6)].ConvertFromInvariantString(args.ElementAt(index++), out arg6))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg7)].ConvertFromInvariantString(args.ElementAt(index++), out arg7))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg8)].ConvertFromInvariantString(args.ElementAt(index++), out arg8))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg9)].ConvertFromInvariantString(args.ElementAt(index++), out arg9))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg10)].ConvertFromInvariantString(args.ElementAt(index++), out arg10))
            {
                return false;
            }
            // A failure at the eleventh string (index 10) leaves arg1 through arg10 converted and
            // arg12 through arg20 at default.
            if (!TypeConverterDictionary[typeof(TArg11)].ConvertFromInvariantString(args.ElementAt(index++), out arg11))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg12)].ConvertFromInvariantString(args.ElementAt(index++), out arg12))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg13)].ConvertFromInvariantString(args.ElementAt(index++), out arg13))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg14)].ConvertFromInvariantString(args.ElementAt(index++), out arg14))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg15)].ConvertFromInvariantString(args.ElementAt(index++), out arg15))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg16)].ConvertFromInvariantString(args.ElementAt(index++), out arg16))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg17)].ConvertFromInvariantString(args.ElementAt(index++), out arg17))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg18)].ConvertFromInvariantString(args.ElementAt(index++), out arg18))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg19)].ConvertFromInvariantString(args.ElementAt(index++), out arg19))
            {
                return false;
            }
            // Twentieth string: index goes from 19 to 20.
            if (!TypeConverterDictionary[typeof(TArg20)].ConvertFromInvariantString(args.ElementAt(index++), out arg20))
            {
                return false;
            }
            // True only when the count was exactly 20 and every converter reported success.
            return true;
        }

        /// <summary>
        /// Twenty-one-position form. Exactly 21 strings are converted in order into arg1 through
        /// arg21, using the converter for each position's type parameter.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19, TArg20, TArg21>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6, out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11, out TArg12 arg12, out TArg13 arg13, out TArg14 arg14, out TArg15 arg15, out TArg16 arg16, out TArg17 arg17, out TArg18 arg18, out TArg19 arg19, out TArg20 arg20, out TArg21 arg21)
        {
            // Each out parameter gets its type's default up front, because the count check and
            // every failed conversion return before later outputs are written.
            arg1 = default(TArg1);
            arg2 = default(TArg2);
            arg3 = default(TArg3);
            arg4 = default(TArg4);
            arg5 = default(TArg5);
            arg6 = default(TArg6);
            arg7 = default(TArg7);
            arg8 = default(TArg8);
            arg9 = default(TArg9);
            arg10 = default(TArg10);
            arg11 = default(TArg11);
            arg12 = default(TArg12);
            arg13 = default(TArg13);
            arg14 = default(TArg14);
            arg15 = default(TArg15);
            arg16 = default(TArg16);
            arg17 = default(TArg17);
            arg18 = default(TArg18);
            arg19 = default(TArg19);
            arg20 = default(TArg20);
            arg21 = default(TArg21);
            // For example, 22 strings return false here. Extra strings are rejected, not ignored.
            if (args.Count() != 21)
            {
                return false;
            }
            // Postfix use means position 0 is read first. index ends at 21 after a full run.
            var index = 0;
            // The key is typeof(TArg1), fixed when the method is instantiated. An argument whose
            // string could be read as another type still goes through TArg1's converter.
            if (!TypeConverterDictionary[typeof(TArg1)].ConvertFromInvariantString(args.ElementAt(index++), out arg1))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg2)].ConvertFromInvariantString(args.ElementAt(index++), out arg2))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg3)].ConvertFromInvariantString(args.ElementAt(index++), out arg3))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg4)].ConvertFromInvariantString(args.ElementAt(index++), out arg4))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg5)].ConvertFromInvariantString(args.ElementAt(index++), out arg5))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg6)].ConvertFromInvariantString(args.ElementAt(index++), out arg6))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg7)].ConvertFromInvariantString(args.ElementAt(index++), out arg7))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg8)].ConvertFromInvariantString(args.ElementAt(index++), out arg8))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg9)].ConvertFromInvariantString(args.ElementAt(index++), out arg9))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg10)].ConvertFromInvariantString(args.ElementAt(index++), out arg10))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg11)].ConvertFromInvariantString(args.ElementAt(index++), out arg11))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg12)].ConvertFromInvariantString(args.ElementAt(index++), out arg12))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg13)].ConvertFromInvariantString(args.ElementAt(index++), out arg13))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg14)].ConvertFromInvariantString(args.ElementAt(index++), out arg14))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg15)].ConvertFromInvariantString(args.ElementAt(index++), out arg15))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg16)].ConvertFromInvariantString(args.ElementAt(index++), out arg16))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg17)].ConvertFromInvariantString(args.ElementAt(index++), out arg17))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg18)].ConvertFromInvariantString(args.ElementAt(index++), out arg18))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg19)].ConvertFromInvariantString(args.ElementAt(index++), out arg19))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg20)].ConvertFromInvariantString(args.ElementAt(index++), out arg20))
            {
                return false;
            }
            // Last of 21 conversions: index goes from 20 to 21.
            if (!TypeConverterDictionary[typeof(TArg21)].ConvertFromInvariantString(args.ElementAt(index++), out arg21))
            {
                return false;
            }
            // All 21 conversions succeeded.
            return true;
        }

        /// <summary>
        /// Twenty-two-position form and the largest arity here. Exactly 22 strings are converted in
        /// order into arg1 through arg22.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19, TArg20, TArg21, TArg22>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6, out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11, out TArg12 arg12, out TArg13 arg13, out TArg14 arg14, out TArg15 arg15, out TArg16 arg16, out TArg17 arg17, out TArg18 arg18, out TArg19 arg19, out TArg20 arg20, out TArg21 arg21, out TArg22 arg22)
        {
            // All 22 outputs start at default so that no return path leaves an out parameter
            // unassigned.
            arg1 = default(TArg1);
            arg2 = default(TArg2);
            arg3 = default(TArg3);
            arg4 = default(TArg4);
            arg5 = default(TArg5);
            arg6 = default(TArg6);
            arg7 = default(TArg7);
            arg8 = default(TArg8);
            arg9 = default(TArg9);
            arg10 = default(TArg10);
            arg11 = default(TArg11);
            arg12 = default(TArg12);
            arg13 = default(TArg13);
            arg14 = default(TArg14);
            arg15 = default(TArg15);
            arg16 = default(TArg16);
            arg17 = default(TArg17);
            arg18 = default(TArg18);
            arg19 = default(TArg19);
            arg20 = default(TArg20);
            arg21 = default(TArg21);
            arg22 = default(TArg22);
            // Any count other than 22 returns false before any converter is consulted. A 21-string
            // sequence meant for the 21-argument overload fails here.
            if (args.Count() != 22)
            {
                return false;
            }
            // index runs 0 to 21 across the 22 reads. Reordering the conversions would shift which
            // string each output receives.
            var index = 0;
            // Each position looks up its own converter by type parameter. The first position that
            // fails ends the walk, and later strings are never read.
            if (!TypeConverterDictionary[typeof(TArg1)].ConvertFromInvariantString(args.ElementAt(index++), out arg1))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg2)].ConvertFromInvariantString(args.ElementAt(index++), out arg2))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg3)].ConvertFromInvariantString(args.ElementAt(index++), out arg3))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg4)].ConvertFromInvariantString(args.ElementAt(index++), out arg4))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg5)].ConvertFromInvariantString(args.ElementAt(index++), out arg5))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg6)].ConvertFromInvariantString(args.ElementAt(index++), out arg6))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg7)].ConvertFromInvariantString(args.ElementAt(index++), out arg7))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg8)].ConvertFromInvariantString(args.ElementAt(index++), out arg8))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg9)].ConvertFromInvariantString(args.ElementAt(index++), out arg9))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg10)].ConvertFromInvariantString(args.ElementAt(index++), out arg10))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg11)].ConvertFromInvariantString(args.ElementAt(index++), out arg11))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg12)].ConvertFromInvariantString(args.ElementAt(index++), out arg12))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg13)].ConvertFromInvariantString(args.ElementAt(index++), out arg13))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg14)].ConvertFromInvariantString(args.ElementAt(index++), out arg14))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg15)].ConvertFromInvariantString(args.ElementAt(index++), out arg15))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg16)].ConvertFromInvariantString(args.ElementAt(index++), out arg16))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg17)].ConvertFromInvariantString(args.ElementAt(index++), out arg17))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg18)].ConvertFromInvariantString(args.ElementAt(index++), out arg18))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg19)].ConvertFromInvariantString(args.ElementAt(index++), out arg19))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg20)].ConvertFromInvariantString(args.ElementAt(index++), out arg20))
            {
                return false;
            }
            if (!TypeConverterDictionary[typeof(TArg21)].ConvertFromInvariantString(args.ElementAt(index++), out arg21))
            {
                return false;
            }
            // Final conversion: index moves from 21 to 22, matching the required count.
            if (!TypeConverterDictionary[typeof(TArg22)].ConvertFromInvariantString(args.ElementAt(index++), out arg22))
            {
                return false;
            }
            // Returned only when all 22 outputs hold successfully converted values.
            return true;
        }
    }
}
