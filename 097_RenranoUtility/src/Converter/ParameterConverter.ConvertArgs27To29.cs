/*
 * Turns a sequence of strings into 27, 28 or 29 typed values, with one overload for each count.
 * Each overload maps the string at position i to the i-th generic type argument. Every overload
 * follows the same path: set all out parameters to default, reject input whose element count
 * differs from the overload's count, then walk the positions in order. At each position it fetches
 * the converter for that type argument from GetConverters() and calls its TryConvert on the
 * string. The first failed conversion ends the call with false, so later converters are never
 * called. The overloads keep no state of their own; what they share is the type-keyed lookup
 * returned by GetConverters().
 */
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Utility.Converter
{
  /// <summary>
  /// Provides parameter conversion functions for
  /// Lambda, method, and function parameters.   
  /// </summary>
  public partial class ParameterConverter
  {
    /// <summary>
    /// Converts exactly 27 strings: arg1 receives element 0 and arg27 receives element 26. Returns
    /// false when the count is not 27 or when any converter reports failure. On false, the out
    /// values may be partly filled, as traced at the first conversion step below.
    /// </summary>
    public bool ConvertArgs<TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TArg9,TArg10,TArg11,TArg12,TArg13,TArg14,TArg15,TArg16,TArg17,TArg18,TArg19,TArg20,TArg21,TArg22,TArg23,TArg24,TArg25,TArg26,TArg27>(
      IEnumerable<string> args,
      out TArg1 arg1,
      out TArg2 arg2,
      out TArg3 arg3,
      out TArg4 arg4,
      out TArg5 arg5,
      out TArg6 arg6,
      out TArg7 arg7,
      out TArg8 arg8,
      out TArg9 arg9,
      out TArg10 arg10,
      out TArg11 arg11,
      out TArg12 arg12,
      out TArg13 arg13,
      out TArg14 arg14,
      out TArg15 arg15,
      out TArg16 arg16,
      out TArg17 arg17,
      out TArg18 arg18,
      out TArg19 arg19,
      out TArg20 arg20,
      out TArg21 arg21,
      out TArg22 arg22,
      out TArg23 arg23,
      out TArg24 arg24,
      out TArg25 arg25,
      out TArg26 arg26,
      out TArg27 arg27
    )
    {
      // C# requires every out parameter to be assigned before any of the early returns below, so
      // all of them start at default: null for reference types, zero or its equivalent for value
      // types. A caller that gets false should not treat these as parsed values.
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

      // Count() checks the number of strings before any conversion runs. For 26 or 28 strings the
      // method returns false at once and every out keeps its default. A null args makes LINQ throw
      // here rather than return false.
      if (args.Count() != 27) return false;
      // index is the zero-based position of the next string to read. The postfix increment passes
      // the current value and then adds one, so TArg1 reads element 0 and index moves to 1.
      var index = 0;

      // Each step looks up the converter for the exact type argument and parses one string into
      // the matching out parameter. Order matters on failure: if step 5 fails, arg1 to arg4
      // already hold converted values, arg5 holds whatever that TryConvert wrote, and arg6 onward
      // keep their defaults. ElementAt indexes directly into list-backed inputs, but on any other
      // sequence it walks from the start on every call.
      if (!GetConverters()[typeof(TArg1)].TryConvert(args.ElementAt(index++), out arg1)) return false;
      if (!GetConverters()[typeof(TArg2)].TryConvert(args.ElementAt(index++), out arg2)) return false;
      if (!GetConverters()[typeof(TArg3)].TryConvert(args.ElementAt(index++), out arg3)) return false;      
      if (!GetConverters()[typeof(TArg4)].TryConvert(args.ElementAt(index++), out arg4)) return false;            
      if (!GetConverters()[typeof(TArg5)].TryConvert(args.ElementAt(index++), out arg5)) return false;      
      if (!GetConverters()[typeof(TArg6)].TryConvert(args.ElementAt(index++), out arg6)) return false;            
      if (!GetConverters()[typeof(TArg7)].TryConvert(args.ElementAt(index++), out arg7)) return false;      
      if (!GetConverters()[typeof(TArg8)].TryConvert(args.ElementAt(index++), out arg8)) return false;      
      if (!GetConverters()[typeof(TArg9)].TryConvert(args.ElementAt(index++), out arg9)) return false;      
      if (!GetConverters()[typeof(TArg10)].TryConvert(args.ElementAt(index++), out arg10)) return false;      
      if (!GetConverters()[typeof(TArg11)].TryConvert(args.ElementAt(index++), out arg11)) return false;            
      if (!GetConverters()[typeof(TArg12)].TryConvert(args.ElementAt(index++), out arg12)) return false;      
      if (!GetConverters()[typeof(TArg13)].TryConvert(args.ElementAt(index++), out arg13)) return false;      
      if (!GetConverters()[typeof(TArg14)].TryConvert(args.ElementAt(index++), out arg14)) return false;            
      if (!GetConverters()[typeof(TArg15)].TryConvert(args.ElementAt(index++), out arg15)) return false;            
      if (!GetConverters()[typeof(TArg16)].TryConvert(args.ElementAt(index++), out arg16)) return false;
      if (!GetConverters()[typeof(TArg17)].TryConvert(args.ElementAt(index++), out arg17)) return false;            
      if (!GetConverters()[typeof(TArg18)].TryConvert(args.ElementAt(index++), out arg18)) return false;            
      if (!GetConverters()[typeof(TArg19)].TryConvert(args.ElementAt(index++), out arg19)) return false;            
      if (!GetConverters()[typeof(TArg20)].TryConvert(args.ElementAt(index++), out arg20)) return false;            
      if (!GetConverters()[typeof(TArg21)].TryConvert(args.ElementAt(index++), out arg21)) return false;      
      if (!GetConverters()[typeof(TArg22)].TryConvert(args.ElementAt(index++), out arg22)) return false;            
      if (!GetConverters()[typeof(TArg23)].TryConvert(args.ElementAt(index++), out arg23)) return false;      
      if (!GetConverters()[typeof(TArg24)].TryConvert(args.ElementAt(index++), out arg24)) return false;            
      if (!GetConverters()[typeof(TArg25)].TryConvert(args.ElementAt(index++), out arg25)) return false;            
      if (!GetConverters()[typeof(TArg26)].TryConvert(args.ElementAt(index++), out arg26)) return false;
      // This is the last position, index 26. Afterward index is 27, equal to the count checked
      // above, so no step ever asks for an element past the end.
      if (!GetConverters()[typeof(TArg27)].TryConvert(args.ElementAt(index++), out arg27)) return false;            

      // Reached only when all 27 conversions succeeded, so every out now holds a converted value.
      return true;
    }    
    
    /// <summary>
    /// Same contract for 28 strings: element i goes to the out parameter numbered i + 1. The only
    /// difference from the 27-argument overload is the extra TArg28 position.
    /// </summary>
    public bool ConvertArgs<TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TArg9,TArg10,TArg11,TArg12,TArg13,TArg14,TArg15,TArg16,TArg17,TArg18,TArg19,TArg20,TArg21,TArg22,TArg23,TArg24,TArg25,TArg26,TArg27,TArg28>(
      IEnumerable<string> args,
      out TArg1 arg1,
      out TArg2 arg2,
      out TArg3 arg3,
      out TArg4 arg4,
      out TArg5 arg5,
      out TArg6 arg6,
      out TArg7 arg7,
      out TArg8 arg8,
      out TArg9 arg9,
      out TArg10 arg10,
      out TArg11 arg11,
      out TArg12 arg12,
      out TArg13 arg13,
      out TArg14 arg14,
      out TArg15 arg15,
      out TArg16 arg16,
      out TArg17 arg17,
      out TArg18 arg18,
      out TArg19 arg19,
      out TArg20 arg20,
      out TArg21 arg21,
      out TArg22 arg22,
      out TArg23 arg23,
      out TArg24 arg24,
      out TArg25 arg25,
      out TArg26 arg26,
      out TArg27 arg27,
      out TArg28 arg28
    )
    {
      // Every out is assigned before the first possible return, as the language requires. Any
      // position not reached on failure keeps default.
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

      // The count must be exactly 28. Both a shorter and a longer sequence are rejected here,
      // before any converter is looked up.
      if (args.Count() != 28) return false;
      var index = 0;

      // A separate GetConverters() lookup is made for each position. Two positions with the same
      // type argument therefore use the same type key but are converted independently.
      if (!GetConverters()[typeof(TArg1)].TryConvert(args.ElementAt(index++), out arg1)) return false;
      if (!GetConverters()[typeof(TArg2)].TryConvert(args.ElementAt(index++), out arg2)) return false;
      if (!GetConverters()[typeof(TArg3)].TryConvert(args.ElementAt(index++), out arg3)) return false;      
      if (!GetConverters()[typeof(TArg4)].TryConvert(args.ElementAt(index++), out arg4)) return false;            
      if (!GetConverters()[typeof(TArg5)].TryConvert(args.ElementAt(index++), out arg5)) return false;      
      if (!GetConverters()[typeof(TArg6)].TryConvert(args.ElementAt(index++), out arg6)) return false;            
      if (!GetConverters()[typeof(TArg7)].TryConvert(args.ElementAt(index++), out arg7)) return false;      
      if (!GetConverters()[typeof(TArg8)].TryConvert(args.ElementAt(index++), out arg8)) return false;      
      if (!GetConverters()[typeof(TArg9)].TryConvert(args.ElementAt(index++), out arg9)) return false;      
      if (!GetConverters()[typeof(TArg10)].TryConvert(args.ElementAt(index++), out arg10)) return false;      
      if (!GetConverters()[typeof(TArg11)].TryConvert(args.ElementAt(index++), out arg11)) return false;            
      if (!GetConverters()[typeof(TArg12)].TryConvert(args.ElementAt(index++), out arg12)) return false;      
      if (!GetConverters()[typeof(TArg13)].TryConvert(args.ElementAt(index++), out arg13)) return false;      
      if (!GetConverters()[typeof(TArg14)].TryConvert(args.ElementAt(index++), out arg14)) return false;            
      if (!GetConverters()[typeof(TArg15)].TryConvert(args.ElementAt(index++), out arg15)) return false;            
      if (!GetConverters()[typeof(TArg16)].TryConvert(args.ElementAt(index++), out arg16)) return false;
      if (!GetConverters()[typeof(TArg17)].TryConvert(args.ElementAt(index++), out arg17)) return false;            
      if (!GetConverters()[typeof(TArg18)].TryConvert(args.ElementAt(index++), out arg18)) return false;            
      if (!GetConverters()[typeof(TArg19)].TryConvert(args.ElementAt(index++), out arg19)) return false;            
      if (!GetConverters()[typeof(TArg20)].TryConvert(args.ElementAt(index++), out arg20)) return false;            
      if (!GetConverters()[typeof(TArg21)].TryConvert(args.ElementAt(index++), out arg21)) return false;      
      if (!GetConverters()[typeof(TArg22)].TryConvert(args.ElementAt(index++), out arg22)) return false;            
      if (!GetConverters()[typeof(TArg23)].TryConvert(args.ElementAt(index++), out arg23)) return false;      
      if (!GetConverters()[typeof(TArg24)].TryConvert(args.ElementAt(index++), out arg24)) return false;            
      if (!GetConverters()[typeof(TArg25)].TryConvert(args.ElementAt(index++), out arg25)) return false;            
      if (!GetConverters()[typeof(TArg26)].TryConvert(args.ElementAt(index++), out arg26)) return false;
      if (!GetConverters()[typeof(TArg27)].TryConvert(args.ElementAt(index++), out arg27)) return false;            
      // This final step reads index 27, the 28th string. A failure here still leaves arg1 to arg27
      // holding their converted values.
      if (!GetConverters()[typeof(TArg28)].TryConvert(args.ElementAt(index++), out arg28)) return false;            

      // True only after all 28 TryConvert calls returned true.
      return true;
    }   

    /// <summary>
    /// Same contract for 29 strings, with elements 0 to 28 going to arg1 to arg29. The conversion
    /// order is the same left-to-right order as in the smaller overloads.
    /// </summary>
    public bool ConvertArgs<TArg1,TArg2,TArg3,TArg4,TArg5,TArg6,TArg7,TArg8,TArg9,TArg10,TArg11,TArg12,TArg13,TArg14,TArg15,TArg16,TArg17,TArg18,TArg19,TArg20,TArg21,TArg22,TArg23,TArg24,TArg25,TArg26,TArg27,TArg28,TArg29>(
      IEnumerable<string> args,
      out TArg1 arg1,
      out TArg2 arg2,
      out TArg3 arg3,
      out TArg4 arg4,
      out TArg5 arg5,
      out TArg6 arg6,
      out TArg7 arg7,
      out TArg8 arg8,
      out TArg9 arg9,
      out TArg10 arg10,
      out TArg11 arg11,
      out TArg12 arg12,
      out TArg13 arg13,
      out TArg14 arg14,
      out TArg15 arg15,
      out TArg16 arg16,
      out TArg17 arg17,
      out TArg18 arg18,
      out TArg19 arg19,
      out TArg20 arg20,
      out TArg21 arg21,
      out TArg22 arg22,
      out TArg23 arg23,
      out TArg24 arg24,
      out TArg25 arg25,
      out TArg26 arg26,
      out TArg27 arg27,
      out TArg28 arg28,
      out TArg29 arg29
    )
    {
      // All 29 outs start at default, so every early return below leaves each out definitely
      // assigned.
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

      // Rejects any count other than 29. For example, a 30-string input returns false here with no
      // conversion attempted, rather than ignoring the extra string.
      if (args.Count() != 29) return false;
      var index = 0;

      // The steps run strictly in order and stop at the first false. A bad string at position 0
      // means none of the other 28 converters are called.
      if (!GetConverters()[typeof(TArg1)].TryConvert(args.ElementAt(index++), out arg1)) return false;
      if (!GetConverters()[typeof(TArg2)].TryConvert(args.ElementAt(index++), out arg2)) return false;
      if (!GetConverters()[typeof(TArg3)].TryConvert(args.ElementAt(index++), out arg3)) return false;      
      if (!GetConverters()[typeof(TArg4)].TryConvert(args.ElementAt(index++), out arg4)) return false;            
      if (!GetConverters()[typeof(TArg5)].TryConvert(args.ElementAt(index++), out arg5)) return false;      
      if (!GetConverters()[typeof(TArg6)].TryConvert(args.ElementAt(index++), out arg6)) return false;            
      if (!GetConverters()[typeof(TArg7)].TryConvert(args.ElementAt(index++), out arg7)) return false;      
      if (!GetConverters()[typeof(TArg8)].TryConvert(args.ElementAt(index++), out arg8)) return false;      
      if (!GetConverters()[typeof(TArg9)].TryConvert(args.ElementAt(index++), out arg9)) return false;      
      if (!GetConverters()[typeof(TArg10)].TryConvert(args.ElementAt(index++), out arg10)) return false;      
      if (!GetConverters()[typeof(TArg11)].TryConvert(args.ElementAt(index++), out arg11)) return false;            
      if (!GetConverters()[typeof(TArg12)].TryConvert(args.ElementAt(index++), out arg12)) return false;      
      if (!GetConverters()[typeof(TArg13)].TryConvert(args.ElementAt(index++), out arg13)) return false;      
      if (!GetConverters()[typeof(TArg14)].TryConvert(args.ElementAt(index++), out arg14)) return false;            
      if (!GetConverters()[typeof(TArg15)].TryConvert(args.ElementAt(index++), out arg15)) return false;            
      if (!GetConverters()[typeof(TArg16)].TryConvert(args.ElementAt(index++), out arg16)) return false;
      if (!GetConverters()[typeof(TArg17)].TryConvert(args.ElementAt(index++), out arg17)) return false;            
      if (!GetConverters()[typeof(TArg18)].TryConvert(args.ElementAt(index++), out arg18)) return false;            
      if (!GetConverters()[typeof(TArg19)].TryConvert(args.ElementAt(index++), out arg19)) return false;            
      if (!GetConverters()[typeof(TArg20)].TryConvert(args.ElementAt(index++), out arg20)) return false;            
      if (!GetConverters()[typeof(TArg21)].TryConvert(args.ElementAt(index++), out arg21)) return false;      
      if (!GetConverters()[typeof(TArg22)].TryConvert(args.ElementAt(index++), out arg22)) return false;            
      if (!GetConverters()[typeof(TArg23)].TryConvert(args.ElementAt(index++), out arg23)) return false;      
      if (!GetConverters()[typeof(TArg24)].TryConvert(args.ElementAt(index++), out arg24)) return false;            
      if (!GetConverters()[typeof(TArg25)].TryConvert(args.ElementAt(index++), out arg25)) return false;            
      if (!GetConverters()[typeof(TArg26)].TryConvert(args.ElementAt(index++), out arg26)) return false;
      if (!GetConverters()[typeof(TArg27)].TryConvert(args.ElementAt(index++), out arg27)) return false;            
      if (!GetConverters()[typeof(TArg28)].TryConvert(args.ElementAt(index++), out arg28)) return false;            
      // The last step reads index 28. Here index reaches 29, matching the required count.
      if (!GetConverters()[typeof(TArg29)].TryConvert(args.ElementAt(index++), out arg29)) return false;            

      // All 29 positions converted, so the call reports success.
      return true;
    }   
  }
}
