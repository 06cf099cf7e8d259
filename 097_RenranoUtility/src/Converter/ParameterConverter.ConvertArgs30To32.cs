/*
 * Converts a sequence of strings into 30, 31 or 32 typed output values in one call, pairing each
 * string by position with a generic type argument. Each overload first sets every output to its
 * default. It then rejects any input whose element count differs from its number of type
 * arguments. Next it walks the strings in order, looks up the entry in _converter for the type at
 * that position, and calls its Convert. The first failed conversion stops the walk and returns
 * false, and true comes back only after every position has converted. The overloads write no
 * fields and share only the _converter lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace Renrano.Utility.Converter
{
    /// <summary>
    /// 引数の変換も行います。
    /// </summary>
    public partial class ParameterConverter
    {
        /// <summary>
        /// 引数の変換を行います。
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19, TArg20, TArg21, TArg22, TArg23, TArg24, TArg25, TArg26, TArg27, TArg28, TArg29, TArg30>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6, out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11, out TArg12 arg12, out TArg13 arg13, out TArg14 arg14, out TArg15 arg15, out TArg16 arg16, out TArg17 arg17, out TArg18 arg18, out TArg19 arg19, out TArg20 arg20, out TArg21 arg21, out TArg22 arg22, out TArg23 arg23, out TArg24 arg24, out TArg25 arg25, out TArg26 arg26, out TArg27 arg27, out TArg28 arg28, out TArg29 arg29, out TArg30 arg30)
        {
            // C# requires every out parameter to be assigned before any return, and the early
            // returns below can come before most conversions run, so all thirty are set to default
            // here. A caller that gets false can still read every output: with int types they are
            // 0, and with reference types they are null.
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
            // An exact count is required: 29 or 31 strings both give false, with every output
            // still default. Count() enumerates the sequence unless it is a collection that
            // exposes a count. A null args makes LINQ throw ArgumentNullException rather than
            // return false.
            if (args.Count() != 30) return false;
            // index is the zero-based position of the next string. Each conversion line reads it
            // and then increments it, so the Nth line reads element N-1 and pairs it with TArgN.
            var index = 0;
            // The entry is picked by the compile-time type argument, not by the string's content:
            // for ConvertArgs<int, string, ...> the first string goes to the entry for
            // typeof(int). When args is not a list, ElementAt walks from the start on every call.
            // So args must yield the same items in the same order each time it is enumerated, and
            // a lazy sequence is re-walked once per position.
            if (!_converter[typeof(TArg1)].Convert(args.ElementAt(index++), out arg1)) return false;
            if (!_converter[typeof(TArg2)].Convert(args.ElementAt(index++), out arg2)) return false;
            if (!_converter[typeof(TArg3)].Convert(args.ElementAt(index++), out arg3)) return false;
            if (!_converter[typeof(TArg4)].Convert(args.ElementAt(index++), out arg4)) return false;
            if (!_converter[typeof(TArg5)].Convert(args.ElementAt(index++), out arg5)) return false;
            if (!_converter[typeof(TArg6)].Convert(args.ElementAt(index++), out arg6)) return false;
            if (!_converter[typeof(TArg7)].Convert(args.ElementAt(index++), out arg7)) return false;
            if (!_converter[typeof(TArg8)].Convert(args.ElementAt(index++), out arg8)) return false;
            if (!_converter[typeof(TArg9)].Convert(args.ElementAt(index++), out arg9)) return false;
            if (!_converter[typeof(TArg10)].Convert(args.ElementAt(index++), out arg10)) return false;
            if (!_converter[typeof(TArg11)].Convert(args.ElementAt(index++), out arg11)) return false;
            if (!_converter[typeof(TArg12)].Convert(args.ElementAt(index++), out arg12)) return false;
            if (!_converter[typeof(TArg13)].Convert(args.ElementAt(index++), out arg13)) return false;
            if (!_converter[typeof(TArg14)].Convert(args.ElementAt(index++), out arg14)) return false;
            if (!_converter[typeof(TArg15)].Convert(args.ElementAt(index++), out arg15)) return false;
            if (!_converter[typeof(TArg16)].Convert(args.ElementAt(index++), out arg16)) return false;
            if (!_converter[typeof(TArg17)].Convert(args.ElementAt(index++), out arg17)) return false;
            if (!_converter[typeof(TArg18)].Convert(args.ElementAt(index++), out arg18)) return false;
            if (!_converter[typeof(TArg19)].Convert(args.ElementAt(index++), out arg19)) return false;
            if (!_converter[typeof(TArg20)].Convert(args.ElementAt(index++), out arg20)) return false;
            if (!_converter[typeof(TArg21)].Convert(args.ElementAt(index++), out arg21)) return false;
            if (!_converter[typeof(TArg22)].Convert(args.ElementAt(index++), out arg22)) return false;
            if (!_converter[typeof(TArg23)].Convert(args.ElementAt(index++), out arg23)) return false;
            if (!_converter[typeof(TArg24)].Convert(args.ElementAt(index++), out arg24)) return false;
            if (!_converter[typeof(TArg25)].Convert(args.ElementAt(index++), out arg25)) return false;
            if (!_converter[typeof(TArg26)].Convert(args.ElementAt(index++), out arg26)) return false;
            if (!_converter[typeof(TArg27)].Convert(args.ElementAt(index++), out arg27)) return false;
            if (!_converter[typeof(TArg28)].Convert(args.ElementAt(index++), out arg28)) return false;
            if (!_converter[typeof(TArg29)].Convert(args.ElementAt(index++), out arg29)) return false;
            // Conversions stop at the first failure, working left to right. If position 12 fails,
            // arg1 to arg11 keep their converted values and arg12 holds whatever Convert left in
            // its out parameter. arg13 to arg30 stay default, so a false result can leave a partly
            // filled set.
            if (!_converter[typeof(TArg30)].Convert(args.ElementAt(index++), out arg30)) return false;
            // Reached only when the count matched and every one of the thirty Convert calls
            // returned true.
            return true;
        }
        /// <summary>
        /// 引数の変換を行います。
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19, TArg20, TArg21, TArg22, TArg23, TArg24, TArg25, TArg26, TArg27, TArg28, TArg29, TArg30, TArg31>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6, out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11, out TArg12 arg12, out TArg13 arg13, out TArg14 arg14, out TArg15 arg15, out TArg16 arg16, out TArg17 arg17, out TArg18 arg18, out TArg19 arg19, out TArg20 arg20, out TArg21 arg21, out TArg22 arg22, out TArg23 arg23, out TArg24 arg24, out TArg25 arg25, out TArg26 arg26, out TArg27 arg27, out TArg28 arg28, out TArg29 arg29, out TArg30 arg30, out TArg31 arg31)
        {
            // Same pattern as the 30-argument overload with one more output. The defaults satisfy
            // the out rules and are what callers see after an early false.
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
            // The overload is chosen at compile time by the number of type arguments, not by the
            // input. Calling this one with 30 or 32 strings therefore returns false rather than
            // switching to another arity.
            if (args.Count() != 31) return false;
            var index = 0;
            // Position and type stay paired through the single counter: element 0 goes to TArg1
            // and element 30, the last one, goes to TArg31.
            if (!_converter[typeof(TArg1)].Convert(args.ElementAt(index++), out arg1)) return false;
            if (!_converter[typeof(TArg2)].Convert(args.ElementAt(index++), out arg2)) return false;
            if (!_converter[typeof(TArg3)].Convert(args.ElementAt(index++), out arg3)) return false;
            if (!_converter[typeof(TArg4)].Convert(args.ElementAt(index++), out arg4)) return false;
            if (!_converter[typeof(TArg5)].Convert(args.ElementAt(index++), out arg5)) return false;
            if (!_converter[typeof(TArg6)].Convert(args.ElementAt(index++), out arg6)) return false;
            if (!_converter[typeof(TArg7)].Convert(args.ElementAt(index++), out arg7)) return false;
            if (!_converter[typeof(TArg8)].Convert(args.ElementAt(index++), out arg8)) return false;
            if (!_converter[typeof(TArg9)].Convert(args.ElementAt(index++), out arg9)) return false;
            if (!_converter[typeof(TArg10)].Convert(args.ElementAt(index++), out arg10)) return false;
            if (!_converter[typeof(TArg11)].Convert(args.ElementAt(index++), out arg11)) return false;
            if (!_converter[typeof(TArg12)].Convert(args.ElementAt(index++), out arg12)) return false;
            if (!_converter[typeof(TArg13)].Convert(args.ElementAt(index++), out arg13)) return false;
            if (!_converter[typeof(TArg14)].Convert(args.ElementAt(index++), out arg14)) return false;
            if (!_converter[typeof(TArg15)].Convert(args.ElementAt(index++), out arg15)) return false;
            if (!_converter[typeof(TArg16)].Convert(args.ElementAt(index++), out arg16)) return false;
            if (!_converter[typeof(TArg17)].Convert(args.ElementAt(index++), out arg17)) return false;
            if (!_converter[typeof(TArg18)].Convert(args.ElementAt(index++), out arg18)) return false;
            if (!_converter[typeof(TArg19)].Convert(args.ElementAt(index++), out arg19)) return false;
            if (!_converter[typeof(TArg20)].Convert(args.ElementAt(index++), out arg20)) return false;
            if (!_converter[typeof(TArg21)].Convert(args.ElementAt(index++), out arg21)) return false;
            if (!_converter[typeof(TArg22)].Convert(args.ElementAt(index++), out arg22)) return false;
            if (!_converter[typeof(TArg23)].Convert(args.ElementAt(index++), out arg23)) return false;
            if (!_converter[typeof(TArg24)].Convert(args.ElementAt(index++), out arg24)) return false;
            if (!_converter[typeof(TArg25)].Convert(args.ElementAt(index++), out arg25)) return false;
            if (!_converter[typeof(TArg26)].Convert(args.ElementAt(index++), out arg26)) return false;
            if (!_converter[typeof(TArg27)].Convert(args.ElementAt(index++), out arg27)) return false;
            if (!_converter[typeof(TArg28)].Convert(args.ElementAt(index++), out arg28)) return false;
            if (!_converter[typeof(TArg29)].Convert(args.ElementAt(index++), out arg29)) return false;
            if (!_converter[typeof(TArg30)].Convert(args.ElementAt(index++), out arg30)) return false;
            // If this final conversion fails, arg1 to arg30 already hold converted values while
            // the method still returns false.
            if (!_converter[typeof(TArg31)].Convert(args.ElementAt(index++), out arg31)) return false;
            // True only after all 31 positions have converted in order; nothing is validated
            // across positions.
            return true;
        }
        /// <summary>
        /// 引数の変換を行います。
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, TArg19, TArg20, TArg21, TArg22, TArg23, TArg24, TArg25, TArg26, TArg27, TArg28, TArg29, TArg30, TArg31, TArg32>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6, out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11, out TArg12 arg12, out TArg13 arg13, out TArg14 arg14, out TArg15 arg15, out TArg16 arg16, out TArg17 arg17, out TArg18 arg18, out TArg19 arg19, out TArg20 arg20, out TArg21 arg21, out TArg22 arg22, out TArg23 arg23, out TArg24 arg24, out TArg25 arg25, out TArg26 arg26, out TArg27 arg27, out TArg28 arg28, out TArg29 arg29, out TArg30 arg30, out TArg31 arg31, out TArg32 arg32)
        {
            // This overload has thirty-two outputs, the most of the three. Each starts at default
            // so the early returns compile and leave predictable values.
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
            // Exactly 32 strings are accepted. An empty sequence fails here too, with all outputs
            // left at default.
            if (args.Count() != 32) return false;
            var index = 0;
            // Each lookup reads the same _converter, so two positions with the same type argument,
            // for example TArg1 and TArg5 both string, use the same entry.
            if (!_converter[typeof(TArg1)].Convert(args.ElementAt(index++), out arg1)) return false;
            if (!_converter[typeof(TArg2)].Convert(args.ElementAt(index++), out arg2)) return false;
            if (!_converter[typeof(TArg3)].Convert(args.ElementAt(index++), out arg3)) return false;
            if (!_converter[typeof(TArg4)].Convert(args.ElementAt(index++), out arg4)) return false;
            if (!_converter[typeof(TArg5)].Convert(args.ElementAt(index++), out arg5)) return false;
            if (!_converter[typeof(TArg6)].Convert(args.ElementAt(index++), out arg6)) return false;
            if (!_converter[typeof(TArg7)].Convert(args.ElementAt(index++), out arg7)) return false;
            if (!_converter[typeof(TArg8)].Convert(args.ElementAt(index++), out arg8)) return false;
            if (!_converter[typeof(TArg9)].Convert(args.ElementAt(index++), out arg9)) return false;
            if (!_converter[typeof(TArg10)].Convert(args.ElementAt(index++), out arg10)) return false;
            if (!_converter[typeof(TArg11)].Convert(args.ElementAt(index++), out arg11)) return false;
            if (!_converter[typeof(TArg12)].Convert(args.ElementAt(index++), out arg12)) return false;
            if (!_converter[typeof(TArg13)].Convert(args.ElementAt(index++), out arg13)) return false;
            if (!_converter[typeof(TArg14)].Convert(args.ElementAt(index++), out arg14)) return false;
            if (!_converter[typeof(TArg15)].Convert(args.ElementAt(index++), out arg15)) return false;
            if (!_converter[typeof(TArg16)].Convert(args.ElementAt(index++), out arg16)) return false;
            if (!_converter[typeof(TArg17)].Convert(args.ElementAt(index++), out arg17)) return false;
            if (!_converter[typeof(TArg18)].Convert(args.ElementAt(index++), out arg18)) return false;
            if (!_converter[typeof(TArg19)].Convert(args.ElementAt(index++), out arg19)) return false;
            if (!_converter[typeof(TArg20)].Convert(args.ElementAt(index++), out arg20)) return false;
            if (!_converter[typeof(TArg21)].Convert(args.ElementAt(index++), out arg21)) return false;
            if (!_converter[typeof(TArg22)].Convert(args.ElementAt(index++), out arg22)) return false;
            if (!_converter[typeof(TArg23)].Convert(args.ElementAt(index++), out arg23)) return false;
            if (!_converter[typeof(TArg24)].Convert(args.ElementAt(index++), out arg24)) return false;
            if (!_converter[typeof(TArg25)].Convert(args.ElementAt(index++), out arg25)) return false;
            if (!_converter[typeof(TArg26)].Convert(args.ElementAt(index++), out arg26)) return false;
            if (!_converter[typeof(TArg27)].Convert(args.ElementAt(index++), out arg27)) return false;
            if (!_converter[typeof(TArg28)].Convert(args.ElementAt(index++), out arg28)) return false;
            if (!_converter[typeof(TArg29)].Convert(args.ElementAt(index++), out arg29)) return false;
            if (!_converter[typeof(TArg30)].Convert(args.ElementAt(index++), out arg30)) return false;
            if (!_converter[typeof(TArg31)].Convert(args.ElementAt(index++), out arg31)) return false;
            // index is 31 before this call and 32 after, matching the count checked above. As long
            // as the sequence is unchanged between enumerations, ElementAt stays within range
            // here.
            if (!_converter[typeof(TArg32)].Convert(args.ElementAt(index++), out arg32)) return false;
            // Every one of the 32 outputs now holds a value produced by its converter.
            return true;
        }
    }
}
