/*
 * Turns text arguments into typed values in two ways. Instance methods named To... each check one
 * string, using the framework TryParse methods, StringChecker, or a match against enum member
 * names. They report success as a bool and hand the value back through an out parameter. The
 * static side keeps a lazily built table from System.Type to an IConvert object. Convert(Type)
 * hands out a table entry, and the generic ConvertArgs overloads check the argument count, then
 * convert each string in order with the entry for its target type, stopping at the first failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Renrano.Type;
using Renrano.Utility.Checker;

namespace Renrano.Utility.Converter
{
    public partial class ParameterConverter
    {
        /// <summary>
        /// Singleton holder: null until Instance is first read, after which the same object is
        /// handed out from then on.
        /// </summary>
        private static ParameterConverter instance = null;
        /// <summary>
        /// Type-to-converter table shared by every caller through static access. It stays null
        /// until ConvertDictionary is first read and is filled in one step, and nothing here adds
        /// or removes entries afterwards.
        /// </summary>
        private static Dictionary<System.Type, IConvert> dictionary;

        /// <summary>
        /// Private, so Instance is the only way to obtain an object. The class keeps no per-object
        /// data, because both fields are static.
        /// </summary>
        private ParameterConverter()
        {

        }

        /// <summary>
        /// Creates the object on the first read and returns that same object on every later read.
        /// </summary>
        public static ParameterConverter Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ParameterConverter();
                }
                return instance;
            }
        }

        /// <summary>
        /// Uses int.TryParse with the current culture's number format. On failure refParam is 0 and
        /// the result is false. Text such as "12a", an empty string, null, or a value beyond the
        /// int range such as "2147483648" fails rather than throwing.
        /// </summary>
        public bool ToInt(string param,out int refParam)
        {
            if (int.TryParse(param, out refParam))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Same pattern as ToInt over the long range, so "2147483648" succeeds here although ToInt
        /// rejects it.
        /// </summary>
        public bool ToLong(string param, out long refParam)
        {
            if (long.TryParse(param, out refParam))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Accepts only 0 up to uint.MaxValue, so negative text such as "-1" returns false and
        /// leaves refParam at 0.
        /// </summary>
        public bool ToUInt(string param, out uint refParam)
        {
            if (uint.TryParse(param, out refParam))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The text is not transformed: on success align is exactly param, and on failure it is the
        /// empty string. Which strings pass is decided entirely by StringChecker.IsConvertAlign.
        /// </summary>
        public bool ToAlign(string param,out string align)
        {
            if(StringChecker.IsConvertAlign(param))
            {
                align = param;
                return true;
            }
            else
            {
                align = "";
                return false;
            }
        }

        /// <summary>
        /// Same shape as ToAlign, with StringChecker.IsConvertLineType deciding acceptance and the
        /// empty string returned on rejection.
        /// </summary>
        public bool ToLineType(string param, out string type)
        {
            if (StringChecker.IsConvertLineType(param))
            {
                type = param;
                return true;
            }
            else
            {
                type = "";
                return false;
            }
        }

        /// <summary>
        /// Same shape, gated by StringChecker.IsConvertFilledType; accepted text is returned
        /// unchanged.
        /// </summary>
        public bool ToFilledType(string param, out string type)
        {
            if (StringChecker.IsConvertFilledType(param))
            {
                type = param;
                return true;
            }
            else
            {
                type = "";
                return false;
            }
        }

        /// <summary>
        /// Gated by StringChecker.IsConvertArcType; accepted text is returned unchanged, and
        /// rejected text yields the empty string with false.
        /// </summary>
        public bool ToCircleType(string param, out string type)
        {
            if (StringChecker.IsConvertArcType(param))
            {
                type = param;
                return true;
            }
            else
            {
                type = "";
                return false;
            }
        }

        /// <summary>
        /// Gated by StringChecker.IsConvertLineBrokenType; the out value is either param itself or
        /// the empty string.
        /// </summary>
        public bool ToLineBrokenType(string param, out string type)
        {
            if (StringChecker.IsConvertLineBrokenType(param))
            {
                type = param;
                return true;
            }
            else
            {
                type = "";
                return false;
            }
        }

        /// <summary>
        /// Compares the text with the member names mm, mil and inch after uppercasing both sides,
        /// so "MM", "Mil" and "INCH" all succeed. Numeric text such as "0" is rejected, because
        /// only names are compared. param must not be null, since ToUpper is called on it first.
        /// </summary>
        public bool ToUnit(string param,out UnitType ret)
        {
            string convertParam = param.ToUpper();
            if (UnitType.mm.ToString().ToUpper().Equals(convertParam))
            {
                ret = UnitType.mm;
                return true;
            }
            else if (UnitType.mil.ToString().ToUpper().Equals(convertParam))
            {
                ret = UnitType.mil;
                return true;
            }
            else if (UnitType.inch.ToString().ToUpper().Equals(convertParam))
            {
                ret = UnitType.inch;
                return true;
            }
            else
            {
                // The fallback is mm, the same value a successful "mm" produces, so only the
                // return value tells a caller whether the text was recognised.
                ret = UnitType.mm;
                return false;
            }
        }

        /// <summary>
        /// Parses with the current culture, so whether "1.5" or "1,5" means one and a half depends
        /// on the thread's culture settings. On failure refParam is 0.
        /// </summary>
        public bool ToFloat(string param, out float refParam)
        {
            if (float.TryParse(param, out refParam))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Passes param through unchanged when StringChecker.IsConvertFont approves it. Otherwise
        /// it gives the empty string and false.
        /// </summary>
        public bool ToFontName(string param,out string fontName)
        {
            if (StringChecker.IsConvertFont(param))
            {
                fontName = param;
                return true;
            }
            else
            {
                fontName = "";
                return false;
            }
        }

        /// <summary>
        /// Case-insensitive name match over four directions, so "rightup" yields RightUp and
        /// "DOWNRIGHT" yields DownRight. The order of the checks does not affect the result,
        /// because each name is distinct.
        /// </summary>
        public bool ToAnnotateReferenceDirection(string param, out AnnotateReferenceDirection ret)
        {
            string convertParam = param.ToUpper();
            if (AnnotateReferenceDirection.DownRight.ToString().ToUpper().Equals(convertParam))
            {
                ret = AnnotateReferenceDirection.DownRight;
                return true;
            }
            else if (AnnotateReferenceDirection.RightDown.ToString().ToUpper().Equals(convertParam))
            {
                ret = AnnotateReferenceDirection.RightDown;
                return true;
            }
            else if (AnnotateReferenceDirection.RightUp.ToString().ToUpper().Equals(convertParam))
            {
                ret = AnnotateReferenceDirection.RightUp;
                return true;
            }
            else if (AnnotateReferenceDirection.UpRight.ToString().ToUpper().Equals(convertParam))
            {
                ret = AnnotateReferenceDirection.UpRight;
                return true;
            }
            else
            {
                // The fallback is RightDown, which is also a valid match, so only the bool
                // separates a failure from a genuine "RightDown".
                ret = AnnotateReferenceDirection.RightDown;
                return false;
            }
        }

        /// <summary>
        /// Case-insensitive match against NoReport, Warning and Error, so "warning" yields Warning.
        /// A null param throws when ToUpper is called.
        /// </summary>
        public bool ToErrorType(string param, out ErrorType ret)
        {
            string convertParam = param.ToUpper();
            if (ErrorType.NoReport.ToString().ToUpper().Equals(convertParam))
            {
                ret = ErrorType.NoReport;
                return true;
            }
            else if (ErrorType.Warning.ToString().ToUpper().Equals(convertParam))
            {
                ret = ErrorType.Warning;
                return true;
            }
            else if (ErrorType.Error.ToString().ToUpper().Equals(convertParam))
            {
                ret = ErrorType.Error;
                return true;
            }
            else
            {
                // The fallback NoReport equals a real match for "noreport", so callers must check
                // the return value rather than ret.
                ret = ErrorType.NoReport;
                return false;
            }
        }

        /// <summary>
        /// Recognises Text, CSV, Excel, HTML and XML by name in any case, so "csv" and "Csv" both
        /// give CSV. Anything else, including an extension with a leading dot such as ".csv",
        /// returns false with ret set to Text.
        /// </summary>
        public bool ToFileType(string param, out FileType ret)
        {
            string convertParam = param.ToUpper();
            if (FileType.Text.ToString().ToUpper().Equals(convertParam))
            {
                ret = FileType.Text;
                return true;
            }
            else if (FileType.CSV.ToString().ToUpper().Equals(convertParam))
            {
                ret = FileType.CSV;
                return true;
            }
            else if (FileType.Excel.ToString().ToUpper().Equals(convertParam))
            {
                ret = FileType.Excel;
                return true;
            }
            else if (FileType.HTML.ToString().ToUpper().Equals(convertParam))
            {
                ret = FileType.HTML;
                return true;
            }
            else if (FileType.XML.ToString().ToUpper().Equals(convertParam))
            {
                ret = FileType.XML;
                return true;
            }
            else
            {
                ret = FileType.Text;
                return false;
            }
        }

        /// <summary>
        /// bool.TryParse accepts "true" and "false" in any case, with surrounding white space
        /// allowed. It rejects "1", "0", "yes" and "no", and failure sets refParam to false.
        /// </summary>
        public bool ToBool(string param, out bool refParam)
        {
            if (bool.TryParse(param, out refParam))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Widens the float to double, then formats it with the current culture. The widened value
        /// keeps the float's binary approximation, so 0.1f prints with extra trailing digits
        /// instead of "0.1". Values that are exact in binary, such as 0.5f, print as "0.5".
        /// </summary>
        public string ToString(float param)
        {
            return System.Convert.ToDouble(param).ToString();
        }

        /// <summary>
        /// Turns a zero-based index into spreadsheet-style column letters: 0 gives "A", 25 gives
        /// "Z", 26 gives "AA", 701 gives "ZZ" and 702 gives "AAA". The rightmost letter is produced
        /// first, and each loop pass prepends the letter one place further left.
        /// </summary>
        public string IntToAlphabetIndex(int index)
        {
            char offset = 'A';
            string ret = "";
            // index % 26 picks the rightmost letter. For 27 that is 1, so ret starts as "B".
            ret += System.Convert.ToChar(offset + (index % 26)).ToString();

            // The loop runs while a further place is needed. Tracing 702: the first letter is 'A',
            // one pass gives "AA" with index 26, and since 26 is still at least 26 a second pass
            // gives "AAA" with index 0.
            while (index >= 26)
            {
                // Removing the remainder and dividing shifts one place left. For 27: 27 - 1 = 26,
                // and 26 / 26 = 1.
                index -= index % 26;
                index /= 26;
                // The decrement makes the letters a system with no zero digit. Continuing 27: 1 -
                // 1 = 0 gives 'A' and "AB". Without it, 26 would become "BA" instead of "AA".
                index--;
                ret = System.Convert.ToChar(offset + (index % 26)).ToString() + ret;
            }

            return ret;
        }

        /// <summary>
        /// Returns the registered IConvert for type as an object, or null when the type has no
        /// entry. Unknown types are therefore reported without an exception here, unlike in
        /// ConvertArgs.
        /// </summary>
        public static object Convert(System.Type type)
        {
            if (ConvertDictionary.ContainsKey(type))
            {
                return ConvertDictionary[type];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the table on first read. Each key is an exact System.Type, so bool and bool? have
        /// separate entries, and a type not listed has no converter.
        /// </summary>
        private static Dictionary<System.Type, IConvert> ConvertDictionary
        {
            get
            {
                if (dictionary == null)
                {
                    // Supporting a new argument type means adding a pair here. The key must be
                    // exactly the type that callers will name as a ConvertArgs type parameter.
                    dictionary = new Dictionary<System.Type, IConvert>
                    {
                        {typeof(string), new ConvertToString()},
                        {typeof(int), new ConvertToInt32()},
                        {typeof(long), new ConvertToLong()},
                        {typeof(ulong), new ConvertToULong()},
                        {typeof(float), new ConvertToFloat()},
                        {typeof(double), new ConvertToDouble()},
                        {typeof(uint), new ConvertToUInt32()},
                        {typeof(bool), new ConvertToBool()},
                        {typeof(bool?), new ConvertToNullableBool()},
                        {typeof(byte), new ConvertToByte()},
                        {typeof(Encoding), new ConvertToEncoding()},
                        {typeof(Align), new ConvertToAlign()},
                        {typeof(LineType), new ConvertToLineType()},
                        {typeof(FilledType), new ConvertToFilledType()},
                        {typeof(CircleType), new ConvertToCircleType()},
                        {typeof(LineBrokenType), new ConvertToLineBrokenType() },
                        {typeof(UnitType), new ConvertToUnitType()},
                        {typeof(AnnotateReferenceDirection), new ConvertToAnnotateReferenceDirection()},
                        {typeof(ErrorType), new ConvertToErrorType()},
                        {typeof(CadType), new ConvertToCadType()},
                        {typeof(FileType), new ConvertToFileType()},
                        { typeof(ZoningSymbolType), new ConvertToZoningSymbolType()},
                        { typeof(ElectricType), new ConvertToElectricType()},
                        { typeof(PinVisibleType), new ConvertToPinVisibleType()},
                        { typeof(TextType), new ConvertToTextType()},
                        { typeof(VerticalAlign), new ConvertToVerticalAlign() },
                        { typeof(HorizontalAlign), new ConvertToHorizontalAlign() },
                        { typeof(SelectMoveObjectCursorSnapType), new ConvertToSelectMoveObjectCursorSnapType() },
                        { typeof(DimensionArrowAlignType), new ConvertToDimensionArrowAlignType() },
                        { typeof(DimensionTextAngleType), new ConvertToDimensionTextAngleType() },
                        { typeof(DimensionTextAlignType), new ConvertToDimensionTextAlignType() },
                        { typeof(DimensionArrowType), new ConvertToDimensionArrowType() },
                        { typeof(DimensionZeroSuppressionType), new ConvertToDimensionZeroSuppressionType() },
                        { typeof(LengthDimensionType), new ConvertToLengthDimensionType() },
                        { typeof(CircleDimensionType), new ConvertToCircleDimensionType() },
                        { typeof(PadDimensionType), new ConvertToPadCircleDimensionType() },
                        { typeof(TargetPointType), new ConvertToCrossDimensionType() },
                        { typeof(TrimmingType), new ConvertToTrimmingType() },
                        { typeof(LineCapType), new ConvertToLineCapType() },
                        { typeof(SortDirectionType), new ConvertToSortDirectionType() },
                        { typeof(MemoType), new ConvertToMemoType() },
                        { typeof(MirrorAngleType), new ConvertToMirrorAngleType() },
                        { typeof(PortAlignType), new ConvertToPortAlignType() },
                        { typeof(PortIOType), new ConvertToPortIOType() },
                        { typeof(AsciiType), new ConvertToAsciiType() },
                        { typeof(SolidRenderingType), new ConvertToSolidRenderingType() },
                        { typeof(PCBItemType), new ConvertToPCBItemType() },
                        { typeof(TearType), new ConvertToTearType() },
                        { typeof(CopperConnectionSettingType), new ConvertToCopperConnectionSettingType() },
                        { typeof(CopperConductorType), new ConvertToCopperConductorType() },
                        { typeof(TearDropShapeType), new ConvertToTearDropShapeType() },
                        { typeof(FootPrintType), new ConvertToFootPrintType() },
                        { typeof(CornerShapeType), new ConvertToCornerShapeType() },
                        { typeof(TuningShapeType), new ConvertToTuningShapeType() },
                        { typeof(PlaneFilledType), new ConvertToPlaneFilledType() },
                        { typeof(PlaneGridType), new ConvertToPlaneGridType() },
                        { typeof(PlanePatternType), new ConvertToPlanePatternType() },
                        { typeof(DifferentialPairViaPatternType), new ConvertToDifferentialPairViaPatternType() },
                        { typeof(CsiedaType), new ConvertToCsiedaType() },
                    };
                }
                // Every later read returns this same dictionary without rebuilding it.
                return dictionary;
            }
        }

        /// <summary>
        /// Requires exactly one string. A null args throws from Count, and a TArg1 with no table
        /// entry makes the indexer throw KeyNotFoundException instead of returning false.
        /// </summary>
        public bool ConvertArgs<TArg1>(IEnumerable<string> args, out TArg1 arg1)
        {
            // Every out parameter is set before any early return, so a false result always leaves
            // defined default values.
            arg1 = default(TArg1);
            if (args.Count() != 1) return false;

            // First cannot fail here, because the count check has just proved there is exactly one
            // element.
            if (!ConvertDictionary[typeof(TArg1)].ConvertWithCheck(args.First(), out arg1)) return false;

            return true;
        }

        /// <summary>
        /// Converts positionally: the first string to TArg1 and the second to TArg2. Any count
        /// other than two returns false with both values at their defaults. If the first conversion
        /// fails, the second string is never examined and arg2 keeps its default.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2)
        {
            arg1 = default(TArg1);
            arg2 = default(TArg2);
            if (args.Count() != 2) return false;

            // index advances once per conversion, tying each string to the out parameter in the
            // same position. For a sequence that is not a list, Count and each ElementAt enumerate
            // from the start, so args is walked several times.
            int index = 0;

            if (!ConvertDictionary[typeof(TArg1)].ConvertWithCheck(args.ElementAt(index++), out arg1)) return false;

            if (!ConvertDictionary[typeof(TArg2)].ConvertWithCheck(args.ElementAt(index++), out arg2)) return false;

            return true;
        }

        /// <summary>
        /// Three-position form. When position k fails, the earlier out parameters hold converted
        /// values and the later ones stay at their defaults.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3)
        {
            arg1 = default(TArg1);
            arg2 = default(TArg2);
            arg3 = default(TArg3);
            if (args.Count() != 3) return false;

            int index = 0;

            if (!ConvertDictionary[typeof(TArg1)].ConvertWithCheck(args.ElementAt(index++), out arg1)) return false;

            if (!ConvertDictionary[typeof(TArg2)].ConvertWithCheck(args.ElementAt(index++), out arg2)) return false;

            if (!ConvertDictionary[typeof(TArg3)].ConvertWithCheck(args.ElementAt(index++), out arg3)) return false;

            return true;
        }

        /// <summary>
        /// Four-position form. The types may differ per position, for example text, a UnitType and
        /// two numbers, and each position is resolved through its own table entry.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4)
        {
            arg1 = default(TArg1);
            arg2 = default(TArg2);
            arg3 = default(TArg3);
            arg4 = default(TArg4);
            if (args.Count() != 4) return false;

            int index = 0;

            if (!ConvertDictionary[typeof(TArg1)].ConvertWithCheck(args.ElementAt(index++), out arg1)) return false;

            if (!ConvertDictionary[typeof(TArg2)].ConvertWithCheck(args.ElementAt(index++), out arg2)) return false;

            if (!ConvertDictionary[typeof(TArg3)].ConvertWithCheck(args.ElementAt(index++), out arg3)) return false;

            if (!ConvertDictionary[typeof(TArg4)].ConvertWithCheck(args.ElementAt(index++), out arg4)) return false;

            return true;
        }

        /// <summary>
        /// Five-position form. A count mismatch is found before any conversion runs, so no
        /// converter is called for input of the wrong length.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5)
        {
            arg1 = default(TArg1);
            arg2 = default(TArg2);
            arg3 = default(TArg3);
            arg4 = default(TArg4);
            arg5 = default(TArg5);
            if (args.Count() != 5) return false;

            int index = 0;

            if (!ConvertDictionary[typeof(TArg1)].ConvertWithCheck(args.ElementAt(index++), out arg1)) return false;

            if (!ConvertDictionary[typeof(TArg2)].ConvertWithCheck(args.ElementAt(index++), out arg2)) return false;

            if (!ConvertDictionary[typeof(TArg3)].ConvertWithCheck(args.ElementAt(index++), out arg3)) return false;

            if (!ConvertDictionary[typeof(TArg4)].ConvertWithCheck(args.ElementAt(index++), out arg4)) return false;

            if (!ConvertDictionary[typeof(TArg5)].ConvertWithCheck(args.ElementAt(index++), out arg5)) return false;

            return true;
        }

        /// <summary>
        /// Six-position form. Each type parameter must be a key in ConvertDictionary, otherwise the
        /// indexer throws when that position is reached, which happens only after all earlier
        /// positions converted.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6)
        {
            arg1 = default(TArg1);
            arg2 = default(TArg2);
            arg3 = default(TArg3);
            arg4 = default(TArg4);
            arg5 = default(TArg5);
            arg6 = default(TArg6);
            if (args.Count() != 6) return false;

            int index = 0;

            if (!ConvertDictionary[typeof(TArg1)].ConvertWithCheck(args.ElementAt(index++), out arg1)) return false;

            if (!ConvertDictionary[typeof(TArg2)].ConvertWithCheck(args.ElementAt(index++), out arg2)) return false;

            if (!ConvertDictionary[typeof(TArg3)].ConvertWithCheck(args.ElementAt(index++), out arg3)) return false;

            if (!ConvertDictionary[typeof(TArg4)].ConvertWithCheck(args.ElementAt(index++), out arg4)) return false;

            if (!ConvertDictionary[typeof(TArg5)].ConvertWithCheck(args.ElementAt(index++), out arg5)) return false;

            if (!ConvertDictionary[typeof(TArg6)].ConvertWithCheck(args.ElementAt(index++), out arg6)) return false;

            return true;
        }

        /// <summary>
        /// Seven-position form with the same left-to-right, stop-at-first-failure order.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6, out TArg7 arg7)
        {
            arg1 = default(TArg1);
            arg2 = default(TArg2);
            arg3 = default(TArg3);
            arg4 = default(TArg4);
            arg5 = default(TArg5);
            arg6 = default(TArg6);
            arg7 = default(TArg7);
            if (args.Count() != 7) return false;

            int index = 0;

            if (!ConvertDictionary[typeof(TArg1)].ConvertWithCheck(args.ElementAt(index++), out arg1)) return false;

            if (!ConvertDictionary[typeof(TArg2)].ConvertWithCheck(args.ElementAt(index++), out arg2)) return false;

            if (!ConvertDictionary[typeof(TArg3)].ConvertWithCheck(args.ElementAt(index++), out arg3)) return false;

            if (!ConvertDictionary[typeof(TArg4)].ConvertWithCheck(args.ElementAt(index++), out arg4)) return false;

            if (!ConvertDictionary[typeof(TArg5)].ConvertWithCheck(args.ElementAt(index++), out arg5)) return false;

            if (!ConvertDictionary[typeof(TArg6)].ConvertWithCheck(args.ElementAt(index++), out arg6)) return false;

            if (!ConvertDictionary[typeof(TArg7)].ConvertWithCheck(args.ElementAt(index++), out arg7)) return false;

            return true;
        }

        /// <summary>
        /// Eight-position form. Each overload accepts only its own exact count, so a caller must
        /// choose the overload whose arity matches the argument list.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6, out TArg7 arg7, out TArg8 arg8)
        {
            arg1 = default(TArg1);
            arg2 = default(TArg2);
            arg3 = default(TArg3);
            arg4 = default(TArg4);
            arg5 = default(TArg5);
            arg6 = default(TArg6);
            arg7 = default(TArg7);
            arg8 = default(TArg8);
            if (args.Count() != 8) return false;

            int index = 0;

            if (!ConvertDictionary[typeof(TArg1)].ConvertWithCheck(args.ElementAt(index++), out arg1)) return false;

            if (!ConvertDictionary[typeof(TArg2)].ConvertWithCheck(args.ElementAt(index++), out arg2)) return false;

            if (!ConvertDictionary[typeof(TArg3)].ConvertWithCheck(args.ElementAt(index++), out arg3)) return false;

            if (!ConvertDictionary[typeof(TArg4)].ConvertWithCheck(args.ElementAt(index++), out arg4)) return false;

            if (!ConvertDictionary[typeof(TArg5)].ConvertWithCheck(args.ElementAt(index++), out arg5)) return false;

            if (!ConvertDictionary[typeof(TArg6)].ConvertWithCheck(args.ElementAt(index++), out arg6)) return false;

            if (!ConvertDictionary[typeof(TArg7)].ConvertWithCheck(args.ElementAt(index++), out arg7)) return false;

            if (!ConvertDictionary[typeof(TArg8)].ConvertWithCheck(args.ElementAt(index++), out arg8)) return false;

            return true;
        }

        /// <summary>
        /// Nine-position form; the defaults are set first, so a false result never leaves an out
        /// value unassigned.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6, out TArg7 arg7, out TArg8 arg8, out TArg9 arg9)
        {
            arg1 = default(TArg1);
            arg2 = default(TArg2);
            arg3 = default(TArg3);
            arg4 = default(TArg4);
            arg5 = default(TArg5);
            arg6 = default(TArg6);
            arg7 = default(TArg7);
            arg8 = default(TArg8);
            arg9 = default(TArg9);
            if (args.Count() != 9) return false;

            int index = 0;

            if (!ConvertDictionary[typeof(TArg1)].ConvertWithCheck(args.ElementAt(index++), out arg1)) return false;

            if (!ConvertDictionary[typeof(TArg2)].ConvertWithCheck(args.ElementAt(index++), out arg2)) return false;

            if (!ConvertDictionary[typeof(TArg3)].ConvertWithCheck(args.ElementAt(index++), out arg3)) return false;

            if (!ConvertDictionary[typeof(TArg4)].ConvertWithCheck(args.ElementAt(index++), out arg4)) return false;

            if (!ConvertDictionary[typeof(TArg5)].ConvertWithCheck(args.ElementAt(index++), out arg5)) return false;

            if (!ConvertDictionary[typeof(TArg6)].ConvertWithCheck(args.ElementAt(index++), out arg6)) return false;

            if (!ConvertDictionary[typeof(TArg7)].ConvertWithCheck(args.ElementAt(index++), out arg7)) return false;

            if (!ConvertDictionary[typeof(TArg8)].ConvertWithCheck(args.ElementAt(index++), out arg8)) return false;

            if (!ConvertDictionary[typeof(TArg9)].ConvertWithCheck(args.ElementAt(index++), out arg9)) return false;

            return true;
        }

        /// <summary>
        /// Ten strings is the largest count handled in this class. A longer argument list matches
        /// no overload.
        /// </summary>
        public bool ConvertArgs<TArg1, TArg2, TArg3, TArg4, TArg5, TArg6, TArg7, TArg8, TArg9, TArg10>(IEnumerable<string> args, out TArg1 arg1, out TArg2 arg2, out TArg3 arg3, out TArg4 arg4, out TArg5 arg5, out TArg6 arg6, out TArg7 arg7, out TArg8 arg8, out TArg9 arg9, out TArg10 arg10)
        {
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
            if (args.Count() != 10) return false;

            int index = 0;

            if (!ConvertDictionary[typeof(TArg1)].ConvertWithCheck(args.ElementAt(index++), out arg1)) return false;

            if (!ConvertDictionary[typeof(TArg2)].ConvertWithCheck(args.ElementAt(index++), out arg2)) return false;

            if (!ConvertDictionary[typeof(TArg3)].ConvertWithCheck(args.ElementAt(index++), out arg3)) return false;

            if (!ConvertDictionary[typeof(TArg4)].ConvertWithCheck(args.ElementAt(index++), out arg4)) return false;

            if (!ConvertDictionary[typeof(TArg5)].ConvertWithCheck(args.ElementAt(index++), out arg5)) return false;

            if (!ConvertDictionary[typeof(TArg6)].ConvertWithCheck(args.ElementAt(index++), out arg6)) return false;

            if (!ConvertDictionary[typeof(TArg7)].ConvertWithCheck(args.ElementAt(index++), out arg7)) return false;

            if (!ConvertDictionary[typeof(TArg8)].ConvertWithCheck(args.ElementAt(index++), out arg8)) return false;

            if (!ConvertDictionary[typeof(TArg9)].ConvertWithCheck(args.ElementAt(index++), out arg9)) return false;

            if (!ConvertDictionary[typeof(TArg10)].ConvertWithCheck(args.ElementAt(index++), out arg10)) return false;

            return true;
        }

    }
}
