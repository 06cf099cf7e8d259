/*
 * Converts a sequence of strings, position by position, into 11 to 17 typed out values, with one
 * generic overload for each count. Each overload first sets every output to default, returns false
 * if the sequence length differs from its number of type parameters, and then walks the elements
 * in order. For each element it uses the matching type parameter's typeof as the key into what
 * GetTypeConverters() returns, and calls ConvertFromString on that entry. The first conversion
 * that reports false ends the walk with false. True comes back only after every element has
 * converted.
 */
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Converter {
    /// <summary>
    /// パラメータ変換操作クラス
    /// </summary>
    public partial class ParameterConverter {
        /// <summary>
        /// <paramref name="args"/>の要素をそれぞれ対応した型に変換して出力します
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7
            , TArg8, TArg9, TArg10, TArg11>(IEnumerable<string> args
            , out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6
            , out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11) {
            // Every out parameter must be definitely assigned before any return, and both the
            // count check and each failed conversion return early, so these defaults give the
            // outputs that are not reached a value. For example, with 10 strings instead of 11 the
            // method returns false and all eleven outputs stay default: 0 for int, null for
            // reference types.
            arg1 = default;arg2 = default;arg3 = default;arg4 = default;arg5 = default;arg6 = default;arg7 = default;arg8 = default;arg9 = default;arg10 = default;arg11 = default;
            //コレクションの数を確認
            if (args.Count() != 11) { return false; }
            // Shared cursor into args. Each conversion line reads it and then advances it with
            // index++, so the Nth line reads element N-1, and index ends at 11 once every
            // conversion passes.
            int index = 0;
            //それぞれ変換
            if(!GetTypeConverters()[typeof(TArg1)].ConvertFromString(args.ElementAt(index++), out arg1)) { return false; }
            // If this conversion fails, arg1 keeps its already converted value, arg2 holds
            // whatever the converter wrote, and arg3 through arg11 stay default. Callers should
            // read the outputs only after a true result.
            if (!GetTypeConverters()[typeof(TArg2)].ConvertFromString(args.ElementAt(index++), out arg2)) { return false; }
            if (!GetTypeConverters()[typeof(TArg3)].ConvertFromString(args.ElementAt(index++), out arg3)) { return false; }
            // ElementAt runs again on each line. An array or list is indexed directly, but a
            // lazily produced sequence is enumerated from its start on every call, just as Count()
            // enumerated it once above.
            if (!GetTypeConverters()[typeof(TArg4)].ConvertFromString(args.ElementAt(index++), out arg4)) { return false; }
            if (!GetTypeConverters()[typeof(TArg5)].ConvertFromString(args.ElementAt(index++), out arg5)) { return false; }
            // Type arguments may repeat. If TArg5 and TArg6 are the same type, the same converter
            // entry is looked up twice, once for element 4 and once for element 5.
            if (!GetTypeConverters()[typeof(TArg6)].ConvertFromString(args.ElementAt(index++), out arg6)) { return false; }
            if (!GetTypeConverters()[typeof(TArg7)].ConvertFromString(args.ElementAt(index++), out arg7)) { return false; }
            // The order of these lines ties each type parameter to its position. Swapping two
            // lines would parse element 7 as TArg9 and element 8 as TArg8.
            if (!GetTypeConverters()[typeof(TArg8)].ConvertFromString(args.ElementAt(index++), out arg8)) { return false; }
            if (!GetTypeConverters()[typeof(TArg9)].ConvertFromString(args.ElementAt(index++), out arg9)) { return false; }
            if (!GetTypeConverters()[typeof(TArg10)].ConvertFromString(args.ElementAt(index++), out arg10)) { return false; }
            // Last element: index is 10 here and becomes 11, which matches the count checked
            // above, so no element is left unread.
            if (!GetTypeConverters()[typeof(TArg11)].ConvertFromString(args.ElementAt(index++), out arg11)) { return false; }
            // Reached only when all eleven conversions have reported success.
            return true;
        }

        /// <summary>
        /// <paramref name="args"/>の要素をそれぞれ対応した型に変換して出力します
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7
            , TArg8, TArg9, TArg10, TArg11, TArg12>(IEnumerable<string> args
            , out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6
            , out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11, out TArg12 arg12) {
            // The same reset as in the 11-argument overload, widened to twelve outputs so that
            // each early return below still leaves every out parameter assigned.
            arg1 = default; arg2 = default; arg3 = default; arg4 = default; arg5 = default; arg6 = default; arg7 = default; arg8 = default; arg9 = default; arg10 = default; arg11 = default; arg12 = default;
            //コレクションの数を確認
            if (args.Count() != 12) { return false; }
            // The exact count check above keeps index within 0 to 11, so ElementAt never reads
            // past the end of args.
            int index = 0;
            //それぞれ変換
            if (!GetTypeConverters()[typeof(TArg1)].ConvertFromString(args.ElementAt(index++), out arg1)) { return false; }
            if (!GetTypeConverters()[typeof(TArg2)].ConvertFromString(args.ElementAt(index++), out arg2)) { return false; }
            if (!GetTypeConverters()[typeof(TArg3)].ConvertFromString(args.ElementAt(index++), out arg3)) { return false; }
            if (!GetTypeConverters()[typeof(TArg4)].ConvertFromString(args.ElementAt(index++), out arg4)) { return false; }
            if (!GetTypeConverters()[typeof(TArg5)].ConvertFromString(args.ElementAt(index++), out arg5)) { return false; }
            // From this point, a failure leaves arg1 to arg5 converted and arg7 to arg12 default,
            // with arg6 set by the failing converter.
            if (!GetTypeConverters()[typeof(TArg6)].ConvertFromString(args.ElementAt(index++), out arg6)) { return false; }
            if (!GetTypeConverters()[typeof(TArg7)].ConvertFromString(args.ElementAt(index++), out arg7)) { return false; }
            if (!GetTypeConverters()[typeof(TArg8)].ConvertFromString(args.ElementAt(index++), out arg8)) { return false; }
            if (!GetTypeConverters()[typeof(TArg9)].ConvertFromString(args.ElementAt(index++), out arg9)) { return false; }
            if (!GetTypeConverters()[typeof(TArg10)].ConvertFromString(args.ElementAt(index++), out arg10)) { return false; }
            if (!GetTypeConverters()[typeof(TArg11)].ConvertFromString(args.ElementAt(index++), out arg11)) { return false; }
            // Twelfth and final element, read at index 11.
            if (!GetTypeConverters()[typeof(TArg12)].ConvertFromString(args.ElementAt(index++), out arg12)) { return false; }
            // True here means each of the twelve outputs came from a successful conversion.
            return true;
        }

        /// <summary>
        /// <paramref name="args"/>の要素をそれぞれ対応した型に変換して出力します
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7
            , TArg8, TArg9, TArg10, TArg11, TArg12, TArg13>(IEnumerable<string> args
            , out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6
            , out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11, out TArg12 arg12, out TArg13 arg13) {
            // Thirteen outputs are reset. As in every overload, the number of defaults, the count
            // literal and the number of conversion lines must all agree.
            arg1 = default; arg2 = default; arg3 = default; arg4 = default; arg5 = default; arg6 = default; arg7 = default; arg8 = default; arg9 = default; arg10 = default; arg11 = default; arg12 = default; arg13 = default;
            //コレクションの数を確認
            if (args.Count() != 13) { return false; }
            // Starts at 0 because ElementAt is zero-based, so element 0 pairs with TArg1.
            int index = 0;
            //それぞれ変換
            if (!GetTypeConverters()[typeof(TArg1)].ConvertFromString(args.ElementAt(index++), out arg1)) { return false; }
            if (!GetTypeConverters()[typeof(TArg2)].ConvertFromString(args.ElementAt(index++), out arg2)) { return false; }
            if (!GetTypeConverters()[typeof(TArg3)].ConvertFromString(args.ElementAt(index++), out arg3)) { return false; }
            if (!GetTypeConverters()[typeof(TArg4)].ConvertFromString(args.ElementAt(index++), out arg4)) { return false; }
            if (!GetTypeConverters()[typeof(TArg5)].ConvertFromString(args.ElementAt(index++), out arg5)) { return false; }
            if (!GetTypeConverters()[typeof(TArg6)].ConvertFromString(args.ElementAt(index++), out arg6)) { return false; }
            // A failure at element 6 returns false with arg1 to arg6 converted and arg8 to arg13
            // default.
            if (!GetTypeConverters()[typeof(TArg7)].ConvertFromString(args.ElementAt(index++), out arg7)) { return false; }
            if (!GetTypeConverters()[typeof(TArg8)].ConvertFromString(args.ElementAt(index++), out arg8)) { return false; }
            if (!GetTypeConverters()[typeof(TArg9)].ConvertFromString(args.ElementAt(index++), out arg9)) { return false; }
            if (!GetTypeConverters()[typeof(TArg10)].ConvertFromString(args.ElementAt(index++), out arg10)) { return false; }
            if (!GetTypeConverters()[typeof(TArg11)].ConvertFromString(args.ElementAt(index++), out arg11)) { return false; }
            if (!GetTypeConverters()[typeof(TArg12)].ConvertFromString(args.ElementAt(index++), out arg12)) { return false; }
            // Final lookup at index 12. After it, index is 13, equal to the required count.
            if (!GetTypeConverters()[typeof(TArg13)].ConvertFromString(args.ElementAt(index++), out arg13)) { return false; }
            // Success only after all thirteen conversions returned true.
            return true;
        }

        /// <summary>
        /// <paramref name="args"/>の要素をそれぞれ対応した型に変換して出力します
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7
            , TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14>(IEnumerable<string> args
            , out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6
            , out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11, out TArg12 arg12
            , out TArg13 arg13, out TArg14 arg14) {
            // Fourteen defaults. Without them, the compiler would reject the early returns,
            // because arg2 onward would be unassigned on those paths.
            arg1 = default; arg2 = default; arg3 = default; arg4 = default; arg5 = default; arg6 = default; arg7 = default; arg8 = default; arg9 = default; arg10 = default; arg11 = default; arg12 = default; arg13 = default; arg14 = default;
            //コレクションの数を確認
            if (args.Count() != 14) { return false; }
            // Each line below reads index and then advances it by one, giving a fixed mapping from
            // element index to type parameter.
            int index = 0;
            //それぞれ変換
            if (!GetTypeConverters()[typeof(TArg1)].ConvertFromString(args.ElementAt(index++), out arg1)) { return false; }
            if (!GetTypeConverters()[typeof(TArg2)].ConvertFromString(args.ElementAt(index++), out arg2)) { return false; }
            if (!GetTypeConverters()[typeof(TArg3)].ConvertFromString(args.ElementAt(index++), out arg3)) { return false; }
            if (!GetTypeConverters()[typeof(TArg4)].ConvertFromString(args.ElementAt(index++), out arg4)) { return false; }
            if (!GetTypeConverters()[typeof(TArg5)].ConvertFromString(args.ElementAt(index++), out arg5)) { return false; }
            if (!GetTypeConverters()[typeof(TArg6)].ConvertFromString(args.ElementAt(index++), out arg6)) { return false; }
            // With 14 strings where element 6 fails, the method returns false, arg1 to arg6 keep
            // their converted values, and arg8 to arg14 stay default.
            if (!GetTypeConverters()[typeof(TArg7)].ConvertFromString(args.ElementAt(index++), out arg7)) { return false; }
            if (!GetTypeConverters()[typeof(TArg8)].ConvertFromString(args.ElementAt(index++), out arg8)) { return false; }
            if (!GetTypeConverters()[typeof(TArg9)].ConvertFromString(args.ElementAt(index++), out arg9)) { return false; }
            if (!GetTypeConverters()[typeof(TArg10)].ConvertFromString(args.ElementAt(index++), out arg10)) { return false; }
            if (!GetTypeConverters()[typeof(TArg11)].ConvertFromString(args.ElementAt(index++), out arg11)) { return false; }
            if (!GetTypeConverters()[typeof(TArg12)].ConvertFromString(args.ElementAt(index++), out arg12)) { return false; }
            if (!GetTypeConverters()[typeof(TArg13)].ConvertFromString(args.ElementAt(index++), out arg13)) { return false; }
            // Fourteenth element, index 13, the last one allowed by the count check.
            if (!GetTypeConverters()[typeof(TArg14)].ConvertFromString(args.ElementAt(index++), out arg14)) { return false; }
            // All fourteen elements converted.
            return true;
        }

        /// <summary>
        /// <paramref name="args"/>の要素をそれぞれ対応した型に変換して出力します
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7
            , TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15>(IEnumerable<string> args
            , out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6
            , out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11, out TArg12 arg12
            , out TArg13 arg13, out TArg14 arg14, out TArg15 arg15) {
            // Fifteen outputs are reset before the length check, so even a wrong-sized input
            // leaves every output at its default.
            arg1 = default; arg2 = default; arg3 = default; arg4 = default; arg5 = default; arg6 = default; arg7 = default; arg8 = default; arg9 = default; arg10 = default; arg11 = default; arg12 = default; arg13 = default; arg14 = default; arg15 = default;
            //コレクションの数を確認
            if (args.Count() != 15) { return false; }
            // Cursor for the fifteen conversions below, from 0 through 14.
            int index = 0;
            //それぞれ変換
            if (!GetTypeConverters()[typeof(TArg1)].ConvertFromString(args.ElementAt(index++), out arg1)) { return false; }
            if (!GetTypeConverters()[typeof(TArg2)].ConvertFromString(args.ElementAt(index++), out arg2)) { return false; }
            if (!GetTypeConverters()[typeof(TArg3)].ConvertFromString(args.ElementAt(index++), out arg3)) { return false; }
            if (!GetTypeConverters()[typeof(TArg4)].ConvertFromString(args.ElementAt(index++), out arg4)) { return false; }
            if (!GetTypeConverters()[typeof(TArg5)].ConvertFromString(args.ElementAt(index++), out arg5)) { return false; }
            if (!GetTypeConverters()[typeof(TArg6)].ConvertFromString(args.ElementAt(index++), out arg6)) { return false; }
            if (!GetTypeConverters()[typeof(TArg7)].ConvertFromString(args.ElementAt(index++), out arg7)) { return false; }
            // Elements are consumed strictly in order, so the element at index 7 is converted only
            // after indexes 0 through 6 have succeeded.
            if (!GetTypeConverters()[typeof(TArg8)].ConvertFromString(args.ElementAt(index++), out arg8)) { return false; }
            if (!GetTypeConverters()[typeof(TArg9)].ConvertFromString(args.ElementAt(index++), out arg9)) { return false; }
            if (!GetTypeConverters()[typeof(TArg10)].ConvertFromString(args.ElementAt(index++), out arg10)) { return false; }
            if (!GetTypeConverters()[typeof(TArg11)].ConvertFromString(args.ElementAt(index++), out arg11)) { return false; }
            if (!GetTypeConverters()[typeof(TArg12)].ConvertFromString(args.ElementAt(index++), out arg12)) { return false; }
            if (!GetTypeConverters()[typeof(TArg13)].ConvertFromString(args.ElementAt(index++), out arg13)) { return false; }
            if (!GetTypeConverters()[typeof(TArg14)].ConvertFromString(args.ElementAt(index++), out arg14)) { return false; }
            // Last of fifteen: index 14 is read and the cursor moves to 15.
            if (!GetTypeConverters()[typeof(TArg15)].ConvertFromString(args.ElementAt(index++), out arg15)) { return false; }
            // Reached only when every one of the fifteen conversions succeeded.
            return true;
        }

        /// <summary>
        /// <paramref name="args"/>の要素をそれぞれ対応した型に変換して出力します
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7
            , TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16>(IEnumerable<string> args
            , out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6
            , out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10, out TArg11 arg11, out TArg12 arg12
            , out TArg13 arg13, out TArg14 arg14, out TArg15 arg15, out TArg16 arg16) {
            // Sixteen defaults cover the paths where the method returns before a given output's
            // conversion line runs.
            arg1 = default; arg2 = default; arg3 = default; arg4 = default; arg5 = default; arg6 = default; arg7 = default; arg8 = default; arg9 = default; arg10 = default; arg11 = default; arg12 = default; arg13 = default; arg14 = default; arg15 = default; arg16 = default;
            //コレクションの数を確認
            if (args.Count() != 16) { return false; }
            // Zero-based cursor shared by the sixteen lines below.
            int index = 0;
            //それぞれ変換
            if (!GetTypeConverters()[typeof(TArg1)].ConvertFromString(args.ElementAt(index++), out arg1)) { return false; }
            if (!GetTypeConverters()[typeof(TArg2)].ConvertFromString(args.ElementAt(index++), out arg2)) { return false; }
            if (!GetTypeConverters()[typeof(TArg3)].ConvertFromString(args.ElementAt(index++), out arg3)) { return false; }
            if (!GetTypeConverters()[typeof(TArg4)].ConvertFromString(args.ElementAt(index++), out arg4)) { return false; }
            if (!GetTypeConverters()[typeof(TArg5)].ConvertFromString(args.ElementAt(index++), out arg5)) { return false; }
            if (!GetTypeConverters()[typeof(TArg6)].ConvertFromString(args.ElementAt(index++), out arg6)) { return false; }
            if (!GetTypeConverters()[typeof(TArg7)].ConvertFromString(args.ElementAt(index++), out arg7)) { return false; }
            // If element 7 fails, arg1 to arg7 are converted, arg8 holds the converter's out
            // value, and arg9 to arg16 stay default.
            if (!GetTypeConverters()[typeof(TArg8)].ConvertFromString(args.ElementAt(index++), out arg8)) { return false; }
            if (!GetTypeConverters()[typeof(TArg9)].ConvertFromString(args.ElementAt(index++), out arg9)) { return false; }
            if (!GetTypeConverters()[typeof(TArg10)].ConvertFromString(args.ElementAt(index++), out arg10)) { return false; }
            if (!GetTypeConverters()[typeof(TArg11)].ConvertFromString(args.ElementAt(index++), out arg11)) { return false; }
            if (!GetTypeConverters()[typeof(TArg12)].ConvertFromString(args.ElementAt(index++), out arg12)) { return false; }
            if (!GetTypeConverters()[typeof(TArg13)].ConvertFromString(args.ElementAt(index++), out arg13)) { return false; }
            if (!GetTypeConverters()[typeof(TArg14)].ConvertFromString(args.ElementAt(index++), out arg14)) { return false; }
            if (!GetTypeConverters()[typeof(TArg15)].ConvertFromString(args.ElementAt(index++), out arg15)) { return false; }
            // Sixteenth element, index 15. After it, index equals the checked count of 16.
            if (!GetTypeConverters()[typeof(TArg16)].ConvertFromString(args.ElementAt(index++), out arg16)) { return false; }
            // All sixteen conversions succeeded.
            return true;
        }

        /// <summary>
        /// <paramref name="args"/>の要素をそれぞれ対応した型に変換して出力します
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7
            , TArg8, TArg9, TArg10, TArg11, TArg12, TArg13, TArg14, TArg15, TArg16, TArg17>(IEnumerable<string> args
            , out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6, out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10
            , out TArg11 arg11, out TArg12 arg12, out TArg13 arg13, out TArg14 arg14, out TArg15 arg15, out TArg16 arg16, out TArg17 arg17) {
            // The widest overload: seventeen outputs reset so that each of the seventeen
            // early-return paths, plus the count check, assigns every out parameter.
            arg1 = default; arg2 = default; arg3 = default; arg4 = default; arg5 = default; arg6 = default; arg7 = default; arg8 = default; arg9 = default; arg10 = default; arg11 = default; arg12 = default; arg13 = default; arg14 = default; arg15 = default; arg16 = default; arg17 = default;
            //コレクションの数を確認
            if (args.Count() != 17) { return false; }
            // The cursor runs from 0 to 16 and, after the last line, equals the 17 required by the
            // count check.
            int index = 0;
            //それぞれ変換
            if (!GetTypeConverters()[typeof(TArg1)].ConvertFromString(args.ElementAt(index++), out arg1)) { return false; }
            if (!GetTypeConverters()[typeof(TArg2)].ConvertFromString(args.ElementAt(index++), out arg2)) { return false; }
            if (!GetTypeConverters()[typeof(TArg3)].ConvertFromString(args.ElementAt(index++), out arg3)) { return false; }
            if (!GetTypeConverters()[typeof(TArg4)].ConvertFromString(args.ElementAt(index++), out arg4)) { return false; }
            if (!GetTypeConverters()[typeof(TArg5)].ConvertFromString(args.ElementAt(index++), out arg5)) { return false; }
            if (!GetTypeConverters()[typeof(TArg6)].ConvertFromString(args.ElementAt(index++), out arg6)) { return false; }
            if (!GetTypeConverters()[typeof(TArg7)].ConvertFromString(args.ElementAt(index++), out arg7)) { return false; }
            if (!GetTypeConverters()[typeof(TArg8)].ConvertFromString(args.ElementAt(index++), out arg8)) { return false; }
            // A failure at element 8 returns false with arg1 to arg8 converted and arg10 to arg17
            // default.
            if (!GetTypeConverters()[typeof(TArg9)].ConvertFromString(args.ElementAt(index++), out arg9)) { return false; }
            if (!GetTypeConverters()[typeof(TArg10)].ConvertFromString(args.ElementAt(index++), out arg10)) { return false; }
            if (!GetTypeConverters()[typeof(TArg11)].ConvertFromString(args.ElementAt(index++), out arg11)) { return false; }
            if (!GetTypeConverters()[typeof(TArg12)].ConvertFromString(args.ElementAt(index++), out arg12)) { return false; }
            if (!GetTypeConverters()[typeof(TArg13)].ConvertFromString(args.ElementAt(index++), out arg13)) { return false; }
            if (!GetTypeConverters()[typeof(TArg14)].ConvertFromString(args.ElementAt(index++), out arg14)) { return false; }
            if (!GetTypeConverters()[typeof(TArg15)].ConvertFromString(args.ElementAt(index++), out arg15)) { return false; }
            if (!GetTypeConverters()[typeof(TArg16)].ConvertFromString(args.ElementAt(index++), out arg16)) { return false; }
            // Final element at index 16. Because Count() was checked for exactly 17, ElementAt
            // cannot run out of elements here.
            if (!GetTypeConverters()[typeof(TArg17)].ConvertFromString(args.ElementAt(index++), out arg17)) { return false; }
            // True only when all seventeen outputs hold successfully converted values.
            return true;
        }
    }
}
