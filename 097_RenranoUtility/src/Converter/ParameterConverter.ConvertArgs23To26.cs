/*
 * Converts a sequence of strings into 23, 24, 25 or 26 typed out values in one call, with one
 * generic overload for each count. Each overload first sets every out value to its default. It
 * then rejects the input unless the element count equals the overload's arity. After that it walks
 * the strings in order, giving the string at position n to the object that Ctor() returns for the
 * nth type parameter. The first TryParse that reports failure ends the call with false, and true
 * comes back only when every position parses. The overloads keep no state of their own and depend
 * only on Ctor().
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Converter
{
    public partial class ParameterConverter
    {
        /// <summary>
        /// Parses exactly 23 strings, in order, into arg1 through arg23, where the string at index
        /// k goes to arg(k+1) using the converter that Ctor() returns for typeof(TArg(k+1)). It
        /// returns true only if the count matches and all 23 conversions succeed. Callers must
        /// supply the type arguments explicitly, because nothing in the string input lets the
        /// compiler infer them.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6,
                                TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, 
                                TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, 
                                TArg19, TArg20, TArg21, TArg22, TArg23>(IEnumerable<string> args, 
                                                    out TArg1 arg1, out TArg2 arg2, out TArg3 arg3,
                                                    out TArg4 arg4, out TArg5 arg5, out TArg6 arg6,
                                                    out TArg7 arg7, out TArg8 arg8, out TArg9 arg9,
                                                    out TArg10 arg10, out TArg11 arg11, out TArg12 arg12,
                                                    out TArg13 arg13, out TArg14 arg14, out TArg15 arg15,
                                                    out TArg16 arg16, out TArg17 arg17, out TArg18 arg18,
                                                    out TArg19 arg19, out TArg20 arg20, out TArg21 arg21,
                                                    out TArg22 arg22, out TArg23 arg23)
        {
            // C# requires every out parameter to be definitely assigned before any return, and the
            // early return false paths below leave through here. Without these defaults, the count
            // check and each failed parse could not exit.
            arg1 = default; arg2 = default; arg3 = default; arg4 = default; arg5 = default;
            arg6 = default; arg7 = default; arg8 = default; arg9 = default; arg10 = default;
            arg11 = default; arg12 = default; arg13 = default; arg14 = default; arg15 = default;
            arg16 = default; arg17 = default; arg18 = default; arg19 = default; arg20 = default;
            arg21 = default; arg22 = default; arg23 = default;

            // Count() enumerates a non-collection source once, and a null args makes it throw
            // ArgumentNullException before any parsing. A mismatched length, such as 22 or 24
            // strings, returns false with all 23 out values still at default, so no partial
            // conversion happens on a wrong count.
            if (args.Count() != 23)
                return false;

            // iter is the zero-based position of the next string to read. Each check below reads
            // args.ElementAt(iter) and then advances, so positions 0..22 map to arg1..arg23 and
            // iter finishes at 23.
            var iter = 0;
            // Ctor() is called again for each position, and its result is indexed by the declared
            // type parameter, not by the string's content. TryParse writes straight into the
            // caller's out variable, so arg1 holds the converted value when this step passes.
            if (!Ctor()[typeof(TArg1)].TryParse(args.ElementAt(iter++), out arg1))
                return false;
            // From here on, a failure leaves the earlier out values holding their parsed results
            // and the later ones at default. If position 4 (arg5) fails, arg1..arg4 are filled and
            // arg6..arg23 stay default, and the caller gets false with that mix.
            if (!Ctor()[typeof(TArg2)].TryParse(args.ElementAt(iter++), out arg2))
                return false;
            if (!Ctor()[typeof(TArg3)].TryParse(args.ElementAt(iter++), out arg3))
                return false;
            if (!Ctor()[typeof(TArg4)].TryParse(args.ElementAt(iter++), out arg4))
                return false;
            if (!Ctor()[typeof(TArg5)].TryParse(args.ElementAt(iter++), out arg5))
                return false;
            if (!Ctor()[typeof(TArg6)].TryParse(args.ElementAt(iter++), out arg6))
                return false;
            if (!Ctor()[typeof(TArg7)].TryParse(args.ElementAt(iter++), out arg7))
                return false;
            if (!Ctor()[typeof(TArg8)].TryParse(args.ElementAt(iter++), out arg8))
                return false;
            if (!Ctor()[typeof(TArg9)].TryParse(args.ElementAt(iter++), out arg9))
                return false;
            // ElementAt uses direct indexing when args is an IList<string>. For other sequences it
            // walks from the start each time, so a lazily produced sequence is re-enumerated for
            // every position and must yield the same strings each time.
            if (!Ctor()[typeof(TArg10)].TryParse(args.ElementAt(iter++), out arg10))
                return false;
            if (!Ctor()[typeof(TArg11)].TryParse(args.ElementAt(iter++), out arg11))
                return false;
            if (!Ctor()[typeof(TArg12)].TryParse(args.ElementAt(iter++), out arg12))
                return false;
            if (!Ctor()[typeof(TArg13)].TryParse(args.ElementAt(iter++), out arg13))
                return false;
            if (!Ctor()[typeof(TArg14)].TryParse(args.ElementAt(iter++), out arg14))
                return false;
            if (!Ctor()[typeof(TArg15)].TryParse(args.ElementAt(iter++), out arg15))
                return false;
            if (!Ctor()[typeof(TArg16)].TryParse(args.ElementAt(iter++), out arg16))
                return false;
            if (!Ctor()[typeof(TArg17)].TryParse(args.ElementAt(iter++), out arg17))
                return false;
            if (!Ctor()[typeof(TArg18)].TryParse(args.ElementAt(iter++), out arg18))
                return false;
            if (!Ctor()[typeof(TArg19)].TryParse(args.ElementAt(iter++), out arg19))
                return false;
            if (!Ctor()[typeof(TArg20)].TryParse(args.ElementAt(iter++), out arg20))
                return false;
            if (!Ctor()[typeof(TArg21)].TryParse(args.ElementAt(iter++), out arg21))
                return false;
            if (!Ctor()[typeof(TArg22)].TryParse(args.ElementAt(iter++), out arg22))
                return false;
            // This is the last position, index 22. The count check above guarantees this ElementAt
            // stays in range.
            if (!Ctor()[typeof(TArg23)].TryParse(args.ElementAt(iter++), out arg23))
                return false;
            // This point is reached only after all 23 conversions report success.
            return true;
        }

        /// <summary>
        /// This is the same contract as the 23-argument overload extended to 24: exactly 24 strings
        /// fill arg1..arg24 in order, each using the converter for its type parameter, and the call
        /// returns true only if every one converts.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6,
                                TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, 
                                TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, 
                                TArg19, TArg20, TArg21, TArg22, TArg23, TArg24>(IEnumerable<string> args, 
                                                    out TArg1 arg1, out TArg2 arg2, out TArg3 arg3,
                                                    out TArg4 arg4, out TArg5 arg5, out TArg6 arg6,
                                                    out TArg7 arg7, out TArg8 arg8, out TArg9 arg9,
                                                    out TArg10 arg10, out TArg11 arg11, out TArg12 arg12,
                                                    out TArg13 arg13, out TArg14 arg14, out TArg15 arg15,
                                                    out TArg16 arg16, out TArg17 arg17, out TArg18 arg18,
                                                    out TArg19 arg19, out TArg20 arg20, out TArg21 arg21,
                                                    out TArg22 arg22, out TArg23 arg23, out TArg24 arg24)
        {
            // All 24 out values get defaults here so that the count check and each failed parse
            // below can return without breaking definite assignment.
            arg1 = default; arg2 = default; arg3 = default; arg4 = default; arg5 = default;
            arg6 = default; arg7 = default; arg8 = default; arg9 = default; arg10 = default;
            arg11 = default; arg12 = default; arg13 = default; arg14 = default; arg15 = default;
            arg16 = default; arg17 = default; arg18 = default; arg19 = default; arg20 = default;
            arg21 = default; arg22 = default; arg23 = default; arg24 = default;

            // Any count other than 24 returns false before any converter is looked up, so every
            // out value is left at default. An empty sequence fails here as well.
            if (args.Count() != 24)
                return false;

            // This starts at index 0. After the final check, iter equals 24, one past the last
            // index read.
            var iter = 0;
            // The first string goes to arg1. If it fails, arg1 holds whatever TryParse wrote and
            // arg2..arg24 remain default.
            if (!Ctor()[typeof(TArg1)].TryParse(args.ElementAt(iter++), out arg1))
                return false;
            if (!Ctor()[typeof(TArg2)].TryParse(args.ElementAt(iter++), out arg2))
                return false;
            if (!Ctor()[typeof(TArg3)].TryParse(args.ElementAt(iter++), out arg3))
                return false;
            if (!Ctor()[typeof(TArg4)].TryParse(args.ElementAt(iter++), out arg4))
                return false;
            if (!Ctor()[typeof(TArg5)].TryParse(args.ElementAt(iter++), out arg5))
                return false;
            if (!Ctor()[typeof(TArg6)].TryParse(args.ElementAt(iter++), out arg6))
                return false;
            if (!Ctor()[typeof(TArg7)].TryParse(args.ElementAt(iter++), out arg7))
                return false;
            if (!Ctor()[typeof(TArg8)].TryParse(args.ElementAt(iter++), out arg8))
                return false;
            if (!Ctor()[typeof(TArg9)].TryParse(args.ElementAt(iter++), out arg9))
                return false;
            if (!Ctor()[typeof(TArg10)].TryParse(args.ElementAt(iter++), out arg10))
                return false;
            if (!Ctor()[typeof(TArg11)].TryParse(args.ElementAt(iter++), out arg11))
                return false;
            if (!Ctor()[typeof(TArg12)].TryParse(args.ElementAt(iter++), out arg12))
                return false;
            if (!Ctor()[typeof(TArg13)].TryParse(args.ElementAt(iter++), out arg13))
                return false;
            if (!Ctor()[typeof(TArg14)].TryParse(args.ElementAt(iter++), out arg14))
                return false;
            if (!Ctor()[typeof(TArg15)].TryParse(args.ElementAt(iter++), out arg15))
                return false;
            if (!Ctor()[typeof(TArg16)].TryParse(args.ElementAt(iter++), out arg16))
                return false;
            if (!Ctor()[typeof(TArg17)].TryParse(args.ElementAt(iter++), out arg17))
                return false;
            if (!Ctor()[typeof(TArg18)].TryParse(args.ElementAt(iter++), out arg18))
                return false;
            if (!Ctor()[typeof(TArg19)].TryParse(args.ElementAt(iter++), out arg19))
                return false;
            if (!Ctor()[typeof(TArg20)].TryParse(args.ElementAt(iter++), out arg20))
                return false;
            if (!Ctor()[typeof(TArg21)].TryParse(args.ElementAt(iter++), out arg21))
                return false;
            if (!Ctor()[typeof(TArg22)].TryParse(args.ElementAt(iter++), out arg22))
                return false;
            if (!Ctor()[typeof(TArg23)].TryParse(args.ElementAt(iter++), out arg23))
                return false;
            // Index 23 is the final one. Reaching it means the previous 23 conversions all
            // succeeded.
            if (!Ctor()[typeof(TArg24)].TryParse(args.ElementAt(iter++), out arg24))
                return false;
            // This returns true only after arg1..arg24 have all been converted.
            return true;
        }

        /// <summary>
        /// This overload takes exactly 25 strings and fills arg1..arg25 left to right, stopping at
        /// the first string its type's converter rejects. The out values come back in the same
        /// order as the type parameters, so swapping two type arguments changes which converter
        /// reads which string.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6,
                                TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, 
                                TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, 
                                TArg19, TArg20, TArg21, TArg22, TArg23, TArg24, TArg25>(IEnumerable<string> args, 
                                                    out TArg1 arg1, out TArg2 arg2, out TArg3 arg3,
                                                    out TArg4 arg4, out TArg5 arg5, out TArg6 arg6,
                                                    out TArg7 arg7, out TArg8 arg8, out TArg9 arg9,
                                                    out TArg10 arg10, out TArg11 arg11, out TArg12 arg12,
                                                    out TArg13 arg13, out TArg14 arg14, out TArg15 arg15,
                                                    out TArg16 arg16, out TArg17 arg17, out TArg18 arg18,
                                                    out TArg19 arg19, out TArg20 arg20, out TArg21 arg21,
                                                    out TArg22 arg22, out TArg23 arg23, out TArg24 arg24,
                                                    out TArg25 arg25)
        {
            // Default values go in up front so that every exit path below has all 25 out
            // parameters assigned.
            arg1 = default; arg2 = default; arg3 = default; arg4 = default; arg5 = default;
            arg6 = default; arg7 = default; arg8 = default; arg9 = default; arg10 = default;
            arg11 = default; arg12 = default; arg13 = default; arg14 = default; arg15 = default;
            arg16 = default; arg17 = default; arg18 = default; arg19 = default; arg20 = default;
            arg21 = default; arg22 = default; arg23 = default; arg24 = default; arg25 = default;

            // A length of 24 or 26 returns false immediately, with nothing parsed and all out
            // values at default.
            if (args.Count() != 25)
                return false;

            // The read position starts at 0 and is advanced by each check. Index 0 feeds arg1, and
            // index 24 feeds arg25.
            var iter = 0;
            // The lookup uses typeof(TArg1), so the type the caller names for the first slot
            // decides how the first string is read.
            if (!Ctor()[typeof(TArg1)].TryParse(args.ElementAt(iter++), out arg1))
                return false;
            if (!Ctor()[typeof(TArg2)].TryParse(args.ElementAt(iter++), out arg2))
                return false;
            if (!Ctor()[typeof(TArg3)].TryParse(args.ElementAt(iter++), out arg3))
                return false;
            if (!Ctor()[typeof(TArg4)].TryParse(args.ElementAt(iter++), out arg4))
                return false;
            if (!Ctor()[typeof(TArg5)].TryParse(args.ElementAt(iter++), out arg5))
                return false;
            if (!Ctor()[typeof(TArg6)].TryParse(args.ElementAt(iter++), out arg6))
                return false;
            if (!Ctor()[typeof(TArg7)].TryParse(args.ElementAt(iter++), out arg7))
                return false;
            if (!Ctor()[typeof(TArg8)].TryParse(args.ElementAt(iter++), out arg8))
                return false;
            if (!Ctor()[typeof(TArg9)].TryParse(args.ElementAt(iter++), out arg9))
                return false;
            if (!Ctor()[typeof(TArg10)].TryParse(args.ElementAt(iter++), out arg10))
                return false;
            if (!Ctor()[typeof(TArg11)].TryParse(args.ElementAt(iter++), out arg11))
                return false;
            if (!Ctor()[typeof(TArg12)].TryParse(args.ElementAt(iter++), out arg12))
                return false;
            if (!Ctor()[typeof(TArg13)].TryParse(args.ElementAt(iter++), out arg13))
                return false;
            if (!Ctor()[typeof(TArg14)].TryParse(args.ElementAt(iter++), out arg14))
                return false;
            if (!Ctor()[typeof(TArg15)].TryParse(args.ElementAt(iter++), out arg15))
                return false;
            if (!Ctor()[typeof(TArg16)].TryParse(args.ElementAt(iter++), out arg16))
                return false;
            if (!Ctor()[typeof(TArg17)].TryParse(args.ElementAt(iter++), out arg17))
                return false;
            if (!Ctor()[typeof(TArg18)].TryParse(args.ElementAt(iter++), out arg18))
                return false;
            if (!Ctor()[typeof(TArg19)].TryParse(args.ElementAt(iter++), out arg19))
                return false;
            if (!Ctor()[typeof(TArg20)].TryParse(args.ElementAt(iter++), out arg20))
                return false;
            if (!Ctor()[typeof(TArg21)].TryParse(args.ElementAt(iter++), out arg21))
                return false;
            if (!Ctor()[typeof(TArg22)].TryParse(args.ElementAt(iter++), out arg22))
                return false;
            if (!Ctor()[typeof(TArg23)].TryParse(args.ElementAt(iter++), out arg23))
                return false;
            if (!Ctor()[typeof(TArg24)].TryParse(args.ElementAt(iter++), out arg24))
                return false;
            // This is index 24, the 25th and last string. A failure here still leaves arg1..arg24
            // holding converted values while the method returns false.
            if (!Ctor()[typeof(TArg25)].TryParse(args.ElementAt(iter++), out arg25))
                return false;
            // true means every one of the 25 strings converted.
            return true;
        }

        /// <summary>
        /// This is the largest overload shown: it takes exactly 26 strings and converts them into
        /// arg1..arg26 in order, each through the converter Ctor() supplies for its type parameter.
        /// It returns false on a wrong count or at the first failed conversion, and true only when
        /// all 26 succeed.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6,
                                TArg7, TArg8, TArg9, TArg10, TArg11, TArg12, 
                                TArg13, TArg14, TArg15, TArg16, TArg17, TArg18, 
                                TArg19, TArg20, TArg21, TArg22, TArg23, TArg24, TArg25, TArg26>(IEnumerable<string> args, 
                                                    out TArg1 arg1, out TArg2 arg2, out TArg3 arg3,
                                                    out TArg4 arg4, out TArg5 arg5, out TArg6 arg6,
                                                    out TArg7 arg7, out TArg8 arg8, out TArg9 arg9,
                                                    out TArg10 arg10, out TArg11 arg11, out TArg12 arg12,
                                                    out TArg13 arg13, out TArg14 arg14, out TArg15 arg15,
                                                    out TArg16 arg16, out TArg17 arg17, out TArg18 arg18,
                                                    out TArg19 arg19, out TArg20 arg20, out TArg21 arg21,
                                                    out TArg22 arg22, out TArg23 arg23, out TArg24 arg24,
                                                    out TArg25 arg25, out TArg26 arg26)
        {
            // Here as well, every out value must be assigned before any early return, so all 26
            // are set to default before anything is checked.
            arg1 = default; arg2 = default; arg3 = default; arg4 = default; arg5 = default;
            arg6 = default; arg7 = default; arg8 = default; arg9 = default; arg10 = default;
            arg11 = default; arg12 = default; arg13 = default; arg14 = default; arg15 = default;
            arg16 = default; arg17 = default; arg18 = default; arg19 = default; arg20 = default;
            arg21 = default; arg22 = default; arg23 = default; arg24 = default; arg25 = default;
            arg26 = default;

            // Only a sequence of exactly 26 strings moves on to parsing. Any other length,
            // including empty, returns false with all 26 out values at default.
            if (args.Count() != 26)
                return false;

            // iter advances once per check, and checks run strictly in order, so a later string is
            // read only after every earlier one converted.
            var iter = 0;
            // On success the first string's converted value is in arg1. On failure the method ends
            // here and arg2..arg26 stay default.
            if (!Ctor()[typeof(TArg1)].TryParse(args.ElementAt(iter++), out arg1))
                return false;
            if (!Ctor()[typeof(TArg2)].TryParse(args.ElementAt(iter++), out arg2))
                return false;
            if (!Ctor()[typeof(TArg3)].TryParse(args.ElementAt(iter++), out arg3))
                return false;
            if (!Ctor()[typeof(TArg4)].TryParse(args.ElementAt(iter++), out arg4))
                return false;
            if (!Ctor()[typeof(TArg5)].TryParse(args.ElementAt(iter++), out arg5))
                return false;
            if (!Ctor()[typeof(TArg6)].TryParse(args.ElementAt(iter++), out arg6))
                return false;
            if (!Ctor()[typeof(TArg7)].TryParse(args.ElementAt(iter++), out arg7))
                return false;
            if (!Ctor()[typeof(TArg8)].TryParse(args.ElementAt(iter++), out arg8))
                return false;
            if (!Ctor()[typeof(TArg9)].TryParse(args.ElementAt(iter++), out arg9))
                return false;
            if (!Ctor()[typeof(TArg10)].TryParse(args.ElementAt(iter++), out arg10))
                return false;
            if (!Ctor()[typeof(TArg11)].TryParse(args.ElementAt(iter++), out arg11))
                return false;
            if (!Ctor()[typeof(TArg12)].TryParse(args.ElementAt(iter++), out arg12))
                return false;
            if (!Ctor()[typeof(TArg13)].TryParse(args.ElementAt(iter++), out arg13))
                return false;
            if (!Ctor()[typeof(TArg14)].TryParse(args.ElementAt(iter++), out arg14))
                return false;
            if (!Ctor()[typeof(TArg15)].TryParse(args.ElementAt(iter++), out arg15))
                return false;
            if (!Ctor()[typeof(TArg16)].TryParse(args.ElementAt(iter++), out arg16))
                return false;
            if (!Ctor()[typeof(TArg17)].TryParse(args.ElementAt(iter++), out arg17))
                return false;
            if (!Ctor()[typeof(TArg18)].TryParse(args.ElementAt(iter++), out arg18))
                return false;
            if (!Ctor()[typeof(TArg19)].TryParse(args.ElementAt(iter++), out arg19))
                return false;
            if (!Ctor()[typeof(TArg20)].TryParse(args.ElementAt(iter++), out arg20))
                return false;
            if (!Ctor()[typeof(TArg21)].TryParse(args.ElementAt(iter++), out arg21))
                return false;
            if (!Ctor()[typeof(TArg22)].TryParse(args.ElementAt(iter++), out arg22))
                return false;
            if (!Ctor()[typeof(TArg23)].TryParse(args.ElementAt(iter++), out arg23))
                return false;
            if (!Ctor()[typeof(TArg24)].TryParse(args.ElementAt(iter++), out arg24))
                return false;
            if (!Ctor()[typeof(TArg25)].TryParse(args.ElementAt(iter++), out arg25))
                return false;
            // The 26th string, at index 25, is the final conversion. The earlier count check keeps
            // this ElementAt within bounds.
            if (!Ctor()[typeof(TArg26)].TryParse(args.ElementAt(iter++), out arg26))
                return false;
            // Reaching this line means all 26 positions parsed, so every out value holds a
            // converted result.
            return true;            
        }
    }
}
