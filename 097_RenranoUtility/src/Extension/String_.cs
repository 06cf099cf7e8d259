/*
 * Extension methods on string turn text into the application's type objects, parse values
 * generically, and provide text tools: regex substitution, tokenizing, quoting, file-name cleanup
 * and path joining. Most type conversions look the text up in a static Dictionary on the target
 * type. Some test ContainsKey first and return a per-type fallback, some return a fixed value or
 * null for blank input, and the rest index directly. OrDefault dispatches on the target type's
 * full name and is what ToGridLength and ToGridLengthOrNull rely on, while OrDefault in turn uses
 * ToBool3 for its boolean branches. ToWordQuart and ToWordUnQuart form a quote/unquote pair, and
 * WordSplit tokenizes text that may contain quoted sections.
 */
namespace Renrano.Utility.Extension {
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Windows;
	using Renrano.Type;
	using Debug = Renrano.Utility.Debug;
	
	public static partial class String_ {
		public const string Default = "Default";
		public const string DotDummyNetStr = ".dn_";
		/// <summary>
		/// Equality is exact and case-sensitive, so a null or differently cased string gives false.
		/// </summary>
		public static bool IsDefault(this string str) {
			return str == xz.exw(47921);
		}
		/// <summary>
		/// Null or empty input is returned as is. Otherwise the text is rebuilt by rewriting each
		/// run of characters from one set through a format string.
		/// </summary>
		public static string ToCompareString(this string str) {
			if (string.IsNullOrEmpty(str)) {
				return str;
			}
			// Fast path: a 24- or 32-character string made only of characters from the
			// xz.exw(47945) set is returned unchanged.
			if (str.Length == 24 || str.Length == 32) {
				bool isSerializedHex = true;
				foreach (char code in str) {
					// The &= keeps scanning after a miss, so one character outside the set is
					// enough to turn the flag false for the whole string.
					isSerializedHex &= 0 <= xz.exw(47945).IndexOf(code);
				}
				if (isSerializedHex) {
					return str;
				}
			}
			StringBuilder result = new StringBuilder();
			StringBuilder cache = new StringBuilder();
			
			// Characters in the xz.exw(47952) set collect in cache. Any other character first
			// flushes the pending run into result and is then handled itself.
			foreach (char code in str) {
				string SymbolNonSpace = xz.exw(47952);
				if (0 <= SymbolNonSpace.IndexOf(code)) {
					cache.Append(code);
				} else {
					if (0 < cache.Length) {
						string AlphabetNumber = xz.exw(47979);
						string AlphabetPattern = xz.exw(47972);
						// A run that began with '.' goes through the AlphabetNumber format and any
						// other run through AlphabetPattern. Spaces in the formatted output become
						// underscores.
						if (cache[0] == '.') {
							result.Append(string.Format(AlphabetNumber, cache).Replace(' ', '_'));
						}
						else {
							result.Append(string.Format(AlphabetPattern, cache).Replace(' ', '_'));
						}
						// A fresh builder starts the next run, so flushed characters are never
						// emitted twice.
						cache = new StringBuilder();
					}
					// A '.' outside the set is not copied to result; it opens a new run instead,
					// so the characters after it are formatted as a dot-led run.
					if (code == '.') {
						cache.Append(code);
					} else {
						result.Append(code);
					}
				}
			}
			// A run still pending when the input ends would otherwise be lost, so it is flushed
			// with the same format choice.
			if (0 < cache.Length) {
				string AlphabetNumber = xz.exw(47979);
				string AlphabetPattern = xz.exw(47972);
				if (cache[0] == '.') {
					result.Append(string.Format(AlphabetNumber, cache).Replace(' ', '_'));
				}
				else {
					result.Append(string.Format(AlphabetPattern, cache).Replace(' ', '_'));
				}
			}
			return result.ToString();
		}
		/// <summary>
		/// Numeric text becomes a spreadsheet-style column label: 1 gives "A", 26 gives "Z", 28
		/// gives "AB" and 52 gives "AZ". Text that does not parse as an int is returned unchanged.
		/// The arithmetic assumes num is 1 or more.
		/// </summary>
		public static string ToAlphabet(this string str) {
			if (int.TryParse(str, out int num)) {
				const int AZead = 65;
				string pad = string.Empty;
				if (26 < num) {
					// For 28 the prefix is ToAlphabet("1"), which is "A". The last letter is then
					// ((28-1)%26)+65, which is 66 or 'B'.
					pad = ToAlphabet(((num - 1) / 26).ToString());
				}
				return pad + (((char)(((num - 1) % 26) + AZead)).ToString());
			}
			return str;
		}
		/// <summary>
		/// Applies a sed-style substitution such as "s/a+/b/i" to str. Blank input or a blank
		/// command leaves str unchanged.
		/// </summary>
		public static string Sed(this string str, string replace) {
			if (IsEmpty(str) || IsEmpty(replace)) {
				return str;
			}
			// The delimiter is the first character, or the second one when the command starts with
			// 's', so both "s/x/y/" and "/x/y/" are accepted.
			char delimiter = replace.FirstOrDefault();
			if (delimiter == 's') {
				delimiter = replace.Skip(1).FirstOrDefault();
			}
			// "s/a+/b/i" splits on '/' into ["s","a+","b","i"], so index 1 is the pattern, 2 the
			// replacement and 3 the options. A delimiter inside the pattern would shift these
			// slots.
			string[] param = replace.Split(delimiter);
			Object_.ToStringOrEmpty(param.At(0));
			string pattern = Object_.ToStringOrEmpty(param.At(1));
			string change = Object_.ToStringOrEmpty(param.At(2));
			string options = Object_.ToStringOrEmpty(param.At(3));
			RegexOptions regexMode = RegexOptions.None;
			// Only 'i' is read from the options, and it turns on case-insensitive matching.
			if (options.Contains('i')) {
				regexMode |= RegexOptions.IgnoreCase;
			}
			// Multiline is always on, so ^ and $ match at each line break.
			regexMode |= RegexOptions.Multiline;
			// Regex.Replace replaces every match without needing a 'g' flag, and an invalid
			// pattern makes it throw ArgumentException.
			return Regex.Replace(str, pattern, change, regexMode);
		}
		public static string Join(this IEnumerable<string> subjects, string separator) {
			// An array is passed straight to string.Join; any other sequence is first copied into
			// an array with ToArray.
			return (subjects is string[] array) ? string.Join(separator, array) : string.Join(separator, subjects.ToArray());
		}
		/// <summary>
		/// Each character that Path.GetInvalidFileNameChars reports is replaced by '_'. For example
		/// "a:b?.txt" gives "a_b_.txt" on platforms where ':' and '?' are invalid.
		/// </summary>
		public static string ValidFileName(this string str) {
			// IsEmpty trims before testing, so whitespace-only input is also returned untouched.
			if (IsEmpty(str)) {
				return str;
			}
			string valid = str;
			foreach (char invalid in Path.GetInvalidFileNameChars()) {
				valid = valid.Replace(invalid, '_');
			}
			return valid;
		}
		public static bool IsMatch(this string str, string regex_pattern) {
			return Regex.IsMatch(str, regex_pattern);
		}
		/// <summary>
		/// Concatenates str repeat times. A repeat of zero or less gives an empty string, and null
		/// or empty str is returned as is.
		/// </summary>
		public static string Repeat(this string str, int repeat) {
			if (string.IsNullOrEmpty(str)) {
				return str;
			}
			StringBuilder result = new StringBuilder();
			for (int index = 0; index < repeat; index++) {
				result.Append(str);
			}
			return result.ToString();
		}
		public static int LengthOrZero(this string str) {
			return (str == null) ? 0 : str.Length;
		}
		public static int ToInteger(this string number) {
			// A failed parse and the text "0" both yield 0, so callers cannot tell them apart.
			return int.TryParse(number, out int result) ? result : 0;
		}
		/// <summary>
		/// This pattern recurs below: null is swapped for string.Empty only for the ContainsKey
		/// test, and an absent key yields the stated fallback, here null.
		/// </summary>
		public static DefinitionedAttribute ToDefinitionedAttribute(this string str) {
			return DefinitionedAttribute.Dictionary.ContainsKey(str ?? string.Empty) ? DefinitionedAttribute.Dictionary[str] : null;
		}
		/// <summary>
		/// This and similar conversions index the Dictionary directly with no fallback, so the text
		/// must be a known key.
		/// </summary>
		public static LineType ToLineType(this string str) {
			return LineType.Dictionary[str];
		}
		public static FilledType ToFilledType(this string str) {
			return FilledType.Dictionary[str];
		}
		public static FlipViewType ToFlipViewType(this string str) {
			return FlipViewType.Dictionary[str];
		}
		public static TextType ToTextType(this string str) {
			return TextType.Dictionary[str];
		}
		public static Align ToAlignType(this string str) {
			return Align.Dictionary.ContainsKey(str ?? string.Empty) ? Align.Dictionary[str] : null;
		}
		public static global::Renrano.Type.PCBElectricalClearanceType ToPCBElectricalClearanceType(this string str) {
			// Unknown or null text falls back to Route rather than null, so callers always receive
			// a value.
			return PCBElectricalClearanceType.Dictionary.ContainsKey(str ?? string.Empty) ? PCBElectricalClearanceType.Dictionary[str] : PCBElectricalClearanceType.Route;
		}
		public static RouteMultipulViaPattenType ToRouteMultipulViaPattenType(this string str) {
			return RouteMultipulViaPattenType.Dictionary.ContainsKey(str ?? string.Empty) ? RouteMultipulViaPattenType.Dictionary[str] : RouteMultipulViaPattenType.HoundstoothCheck;
		}
		public static TearDropShapeType ToTearDropShapeType(this string str) {
			return TearDropShapeType.Dictionary.ContainsKey(str ?? string.Empty) ? TearDropShapeType.Dictionary[str] : null;
		}
		public static CircleType ToCircleType(this string str) {
			return CircleType.Dictionary[str];
		}
		public static UnitType ToUnitType(this string str) {
			// Object_.ToStringOrEmpty plays the role of ?? string.Empty in the key test. Unmatched
			// text defaults to mm.
			return UnitType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? UnitType.Dictionary[str] : UnitType.mm;
		}
		public static PortIOType ToPortIOType(this string str) {
			return PortIOType.Dictionary.ContainsKey(str ?? string.Empty) ? PortIOType.Dictionary[str] : null;
		}
		public static PortAlignType ToPortAlignType(this string str) {
			return PortAlignType.Dictionary.ContainsKey(str ?? string.Empty) ? PortAlignType.Dictionary[str] : null;
		}
		/// <summary>
		/// Values are scanned in the Dictionary's enumeration order, and the first whose ToString
		/// or ToDescription equals str exactly wins. If none matches, the result is UndefinedPin.
		/// </summary>
		public static ElectricType ToElectricType(this string str) {
			foreach (ElectricType et in ElectricType.Dictionary.Values) {
				if (et.ToString() == str || et.ToDescription() == str) {
					return et;
				}
			}
			return ElectricType.UndefinedPin;
			// この処理は指定された文字列を、電気的タイプに変換します。
		}
		public static string ToElectricTypeDescription(this string str) {
			// The same scan as ToElectricType, except that the match's description is returned and
			// unmatched text comes back unchanged.
			foreach (ElectricType et in ElectricType.Dictionary.Values) {
				if (et.ToString() == str || et.ToDescription() == str) {
					return et.ToDescription();
				}
			}
			return str;
			// This code converts a given string to its corresponding electric type description.
		}
		public static ExtensionType ToExtensionType(this string str) {
			return ExtensionType.Dictionary.ContainsKey(str ?? string.Empty) ? ExtensionType.Dictionary[str] : ExtensionType.txt;
		}
		public static global::Renrano.Type.FileType ToFileType(this string str) {
			return FileType.Dictionary.ContainsKey(str ?? string.Empty) ? FileType.Dictionary[str] : FileType.Text;
		}
		public static ErrorType ToErrorType(this string str) {
			return ErrorType.Dictionary.ContainsKey(str ?? string.Empty) ? ErrorType.Dictionary[str] : ErrorType.Error;
		}
		public static PinVisibleType ToPinVisibleType(this string str) {
			return PinVisibleType.Dictionary.ContainsKey(str ?? string.Empty) ? PinVisibleType.Dictionary[str] : PinVisibleType.VisibleAll;
		}
		public static SymbolOriginType ToSymbolOriginType(this string str) {
			return SymbolOriginType.Dictionary.ContainsKey(str ?? string.Empty) ? SymbolOriginType.Dictionary[str] : null;
		}
		public static SymbolMarkType ToSymbolMarkType(this string str) {
			return SymbolMarkType.Dictionary.ContainsKey(str ?? string.Empty) ? SymbolMarkType.Dictionary[str] : null;
		}
		public static PadNoDirectionType ToPadNoDirectionType(this string str) {
			return PadNoDirectionType.Dictionary.ContainsKey(str ?? string.Empty) ? PadNoDirectionType.Dictionary[str] : null;
		}
		public static PadDimensionType ToPadDimensionType(this string str) {
			return PadDimensionType.Dictionary.ContainsKey(str ?? string.Empty) ? PadDimensionType.Dictionary[str] : null;
		}
		public static DrillMarkType ToDrillMarkType(this string str) {
			return DrillMarkType.Dictionary.ContainsKey(str ?? string.Empty) ? DrillMarkType.Dictionary[str] : null;
		}
		public static PCBItemType ToPCBItemType(this string str) {
			return PCBItemType.Dictionary.ContainsKey(str ?? string.Empty) ? PCBItemType.Dictionary[str] : null;
		}
		public static ZeroSuppressionType ToZeroSuppressionType(this string str) {
			return ZeroSuppressionType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? ZeroSuppressionType.Dictionary[str] : ZeroSuppressionType.None;
		}
		public static SlotOutputType ToSlotOutputType(this string str) {
			return SlotOutputType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? SlotOutputType.Dictionary[str] : SlotOutputType.Sequential;
		}
		public static ApertureType ToApertureType(this string str) {
			return ApertureType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? ApertureType.Dictionary[str] : ApertureType.C;
		}
		public static DrillChartColumnType ToDrillChartColumnType(this string str) {
			return DrillChartColumnType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? DrillChartColumnType.Dictionary[str] : DrillChartColumnType.Tool;
		}
		public static DrillChartPrintGroupType ToDrillChartPrintGroupType(this string str) {
			return DrillChartPrintGroupType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? DrillChartPrintGroupType.Dictionary[str] : DrillChartPrintGroupType.All;
		}
		public static PartCoordinateType ToPartCoordinateType(this string str) {
			return PartCoordinateType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? PartCoordinateType.Dictionary[str] : PartCoordinateType.Origin;
		}
		public static GerberType ToGerberType(this string str) {
			return GerberType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? GerberType.Dictionary[str] : GerberType.X;
		}
		public static CoordinateRelationType ToCoordinateRelationType(this string str) {
			return CoordinateRelationType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? CoordinateRelationType.Dictionary[str] : CoordinateRelationType.Absolutist;
		}
		public static CopperLayerType ToCopperLayerType(this string str) {
			return CopperLayerType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? CopperLayerType.Dictionary[str] : CopperLayerType.Route;
		}
		public static CopperOutLineVisualType ToCopperOutLineVisualType(this string str) {
			return CopperOutLineVisualType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? CopperOutLineVisualType.Dictionary[str] : CopperOutLineVisualType.AllVisible;
		}
		public static LengthDimensionType ToLengthDimensionType(this string str) {
			return LengthDimensionType.Dictionary.ContainsKey(str ?? string.Empty) ? LengthDimensionType.Dictionary[str] : null;
		}
		public static DimensionArrowAlignType ToDimensionArrowAlignType(this string str) {
			return DimensionArrowAlignType.Dictionary.ContainsKey(str ?? string.Empty) ? DimensionArrowAlignType.Dictionary[str] : null;
		}
		public static DimensionTextAngleType ToDimensionTextAngleType(this string str) {
			return DimensionTextAngleType.Dictionary.ContainsKey(str ?? string.Empty) ? DimensionTextAngleType.Dictionary[str] : null;
		}
		public static DimensionTextHorizontalType ToDimensionTextHorizontalType(this string str) {
			return DimensionTextHorizontalType.Dictionary.ContainsKey(str ?? string.Empty) ? DimensionTextHorizontalType.Dictionary[str] : DimensionTextHorizontalType.Free;
		}
		public static DimensionArrowType ToDimensionArrowType(this string str) {
			return DimensionArrowType.Dictionary.ContainsKey(str ?? string.Empty) ? DimensionArrowType.Dictionary[str] : null;
		}
		public static DimensionTextAlignType ToDimensionTextAlignType(this string str) {
			return DimensionTextAlignType.Dictionary.ContainsKey(str ?? string.Empty) ? DimensionTextAlignType.Dictionary[str] : null;
		}
		public static DimensionZeroSuppressionType ToDimensionZeroSuppressionType(this string str) {
			return DimensionZeroSuppressionType.Dictionary.ContainsKey(str ?? string.Empty) ? DimensionZeroSuppressionType.Dictionary[str] : null;
		}
		public static CircleDimensionType ToCircleDimensionType(this string str) {
			return CircleDimensionType.Dictionary.ContainsKey(str ?? string.Empty) ? CircleDimensionType.Dictionary[str] : null;
		}
		public static TargetPointType ToTargetPointType(this string str) {
			return TargetPointType.Dictionary.ContainsKey(str ?? string.Empty) ? TargetPointType.Dictionary[str] : null;
		}
		public static MemoType ToMemoType(this string str) {
			// Null or empty text maps to Comment before the lookup. Any other text must be a key.
			if (string.IsNullOrEmpty(str)) {
				return MemoType.Comment;
			}
			return MemoType.Dictionary[str];
		}
		public static EditType ToEditType(this string str) {
			// Null or empty text gives null here. Non-empty text is indexed directly.
			if (string.IsNullOrEmpty(str)) {
				return null;
			}
			return EditType.Dictionary[str];
		}
		public static FootPrintType ToFootPrintType(this string str) {
			if (string.IsNullOrEmpty(str)) {
				return FootPrintType.FootPrint;
			}
			return FootPrintType.Dictionary[str];
		}
		public static FourWayType ToFourWayType(this string str) {
			if (string.IsNullOrEmpty(str)) {
				return null;
			}
			return FourWayType.Dictionary[str];
		}
		public static SOLDAFENCheckType ToSOLDAFENCheckType(this string str) {
			if (string.IsNullOrEmpty(str)) {
				return null;
			}
			return SOLDAFENCheckType.Dictionary[str];
		}
		public static global::Renrano.Type.DRCSchCheckType ToDRCSchCheckType(this string str) {
			if (string.IsNullOrEmpty(str)) {
				return null;
			}
			return DRCSchCheckType.Dictionary[str];
		}
		public static DRCCheckType ToDRCCheckType(this string str) {
			if (string.IsNullOrEmpty(str)) {
				return null;
			}
			// The cast to IDictionary selects the At extension for lookup instead of the indexer
			// that the neighbouring methods use.
			return ((IDictionary<string, DRCCheckType>)DRCCheckType.Dictionary).At(str);
			// この処理は、指定された文字列をDRCCheckTypeに変換する処理です。
		}
		public static MRCCheckType ToMRCCheckType(this string str) {
			if (string.IsNullOrEmpty(str)) {
				return null;
			}
			return MRCCheckType.Dictionary[str];
		}
		public static FRCCheckType ToFRCCheckType(this string str) {
			if (string.IsNullOrEmpty(str)) {
				return null;
			}
			return FRCCheckType.Dictionary[str];
		}
		public static ApprovedStatusType ToApprovedStatusType(this string str) {
			if (string.IsNullOrEmpty(str)) {
				return null;
			}
			return ApprovedStatusType.Dictionary[str];
		}
		public static OnlineDRCType ToOnlineDRCType(this string str) {
			if (string.IsNullOrEmpty(str)) {
				return null;
			}
			return OnlineDRCType.Dictionary[str];
		}
		public static LineBrokenType ToLineBrokenType(this string str) {
			return LineBrokenType.Dictionary.ContainsKey(str ?? string.Empty) ? LineBrokenType.Dictionary[str] : LineBrokenType.HorizontalVertical;
		}
		public static LineCapType ToLineCapType(this string str) {
			return LineCapType.Dictionary.ContainsKey(str ?? string.Empty) ? LineCapType.Dictionary[str] : LineCapType.Circle;
		}
		public static CornerShapeType ToCornerShapeType(this string str) {
			return CornerShapeType.Dictionary.ContainsKey(str ?? string.Empty) ? CornerShapeType.Dictionary[str] : CornerShapeType.Line;
		}
		public static TuningShapeType ToTuningShapeType(this string str) {
			return TuningShapeType.Dictionary.ContainsKey(str ?? string.Empty) ? TuningShapeType.Dictionary[str] : TuningShapeType.Corner45;
		}
		public static System.Drawing.FontFamily ToDrawingFontFamily(this string str) {
			// Font family creation is delegated to the FontCreater.Instance singleton, with str as
			// the family name.
			return FontCreater.Instance.CreateFontFamily(str);
		}
		public static GridLength ToGridLength(this string str) {
			// Blank text gives a 1-star GridLength. Other text is parsed by OrDefault with the
			// same 1-star fallback.
			return str.OrDefault(new GridLength(1, GridUnitType.Star));
		}
		public static GridLength? ToGridLengthOrNull(this string str) {
			// Blank text gives null instead of the 1-star default, so callers can tell "not
			// specified" apart from "one star".
			return str.IsEmpty() ? (GridLength?)null : str.OrDefault(new GridLength(1, GridUnitType.Star));
		}
		public static GridType ToGridType(this string str) {
			return GridType.Dictionary.ContainsKey(str ?? string.Empty) ? GridType.Dictionary[str] : GridType.Cross;
		}
		public static PlaneFilledType ToPlaneFilledType(this string str) {
			return PlaneFilledType.Dictionary.ContainsKey(str ?? string.Empty) ? PlaneFilledType.Dictionary[str] : PlaneFilledType.Grid;
		}
		public static PlaneGridType ToPlaneGridType(this string str) {
			return PlaneGridType.Dictionary.ContainsKey(str ?? string.Empty) ? PlaneGridType.Dictionary[str] : PlaneGridType.Horizontal;
		}
		public static PlanePatternType ToPlanePatternType(this string str) {
			return PlanePatternType.Dictionary.ContainsKey(str ?? string.Empty) ? PlanePatternType.Dictionary[str] : PlanePatternType.Round;
		}
		public static OdbLayerType ToOdbLayerType(this string str) {
			return OdbLayerType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? OdbLayerType.Dictionary[str] : OdbLayerType.MIXED;
		}
		public static IPCFunctionType ToIPCFunction(this string str) {
			return IPCFunctionType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? IPCFunctionType.Dictionary[str] : IPCFunctionType.Doc;
		}
		public static IPCFunctionalModeType ToIPCFunctionalMode(this string str) {
			return IPCFunctionalModeType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? IPCFunctionalModeType.Dictionary[str] : IPCFunctionalModeType.USERDEF;
		}
		public static CadType ToCadType(this string str) {
			return CadType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? CadType.Dictionary[str] : CadType.Pads;
		}
		public static ElectricalPartType ToElectricalPartType(this string str) {
			return ElectricalPartType.Dictionary.ContainsKey(str ?? string.Empty) ? ElectricalPartType.Dictionary[str] : ElectricalPartType.None;
		}
		public static MountType ToMountType(this string str) {
			return MountType.Dictionary.ContainsKey(str ?? string.Empty) ? MountType.Dictionary[str] : MountType.None;
		}
		public static UpdateType ToUpdateType(this string str) {
			return UpdateType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? UpdateType.Dictionary[str] : UpdateType.Update;
		}
		public static RouteLengthType ToRouteLengthType(this string str) {
			return RouteLengthType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? RouteLengthType.Dictionary[str] : RouteLengthType.Segment;
		}
		public static MeasureTargetType ToMeasureTargetType(this string str) {
			return MeasureTargetType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? MeasureTargetType.Dictionary[str] : MeasureTargetType.Center;
		}
		public static MeasureType ToMeasureType(this string str) {
			return MeasureType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? MeasureType.Dictionary[str] : MeasureType.Linear;
		}
		public static DeleteModeType ToDeleteModeType(this string str) {
			return DeleteModeType.Dictionary.ContainsKey(str ?? string.Empty) ? DeleteModeType.Dictionary[str] : DeleteModeType.Item;
		}
		public static CopyOriginType ToCopyOriginType(this string str) {
			return CopyOriginType.Dictionary.ContainsKey(str ?? string.Empty) ? CopyOriginType.Dictionary[str] : CopyOriginType.Summit;
		}
		public static MoveOriginType ToMoveOriginType(this string str) {
			return MoveOriginType.Dictionary.ContainsKey(str ?? string.Empty) ? MoveOriginType.Dictionary[str] : MoveOriginType.Summit;
		}
		public static SelectModeType ToSelectModeType(this string str) {
			return SelectModeType.Dictionary.ContainsKey(str ?? string.Empty) ? SelectModeType.Dictionary[str] : SelectModeType.Item;
		}
		public static SelectTrimmingTargetType ToSelectTrimmingTargetType(this string str) {
			return SelectTrimmingTargetType.Dictionary.ContainsKey(str ?? string.Empty) ? SelectTrimmingTargetType.Dictionary[str] : SelectTrimmingTargetType.Object;
		}
		public static BusRuleType ToBusRuleType(this string str) {
			return BusRuleType.Dictionary.ContainsKey(str ?? string.Empty) ? BusRuleType.Dictionary[str] : BusRuleType.Format;
		}
		public static ConnectionInfoFilterType ToConnectionInfoFilterType(this string str) {
			return ConnectionInfoFilterType.Dictionary.ContainsKey(str ?? string.Empty) ? ConnectionInfoFilterType.Dictionary[str] : ConnectionInfoFilterType.ConnectedGroupName;
		}
		public static PartInfoFilterType ToPartInfoFilterType(this string str) {
			return PartInfoFilterType.Dictionary.ContainsKey(str ?? string.Empty) ? PartInfoFilterType.Dictionary[str] : PartInfoFilterType.Reference;
		}
		public static ExportFileType ToExportFileType(this string str) {
			if (string.IsNullOrEmpty(str)) {
				return null;
			}
			return ExportFileType.Dictionary[str];
		}
		public static ClickActionType ToClickActionType(this string str) {
			return ClickActionType.Dictionary.ContainsKey(Object_.ToStringOrEmpty(str)) ? ClickActionType.Dictionary[str] : ClickActionType.None;
		}
		
		/// <summary>
		/// Converts self to T, and blank text (null, empty or whitespace) gives defaultValue. Each
		/// branch boxes the parsed value to object before casting to T, so the branch must produce
		/// T's exact type.
		/// </summary>
		public static T OrDefault<T>(this string self, T defaultValue) {
			if (self.IsEmpty()) {
				return defaultValue;
			}
			Type t = typeof(T);
			// Enum.IsDefined with a string checks member names case-sensitively. For that reason
			// numeric text or wrongly cased names fall back to defaultValue instead of reaching
			// Enum.Parse.
			if (t.IsEnum) {
				if (Enum.IsDefined(t, self)) {
					return (T)Enum.Parse(t, self);
				}
				return defaultValue;
			}
			// The branch is chosen by comparing typeof(T).FullName against strings obtained from
			// xz.exw. Most branches accept several names.
			switch (t.FullName) {
			case string name when name == xz.exw(47996) || name == xz.exw(47853):
				// ToBool3's nullable result is passed through as is, including null for
				// unrecognized words.
				return (T)((object)self.ToBool3());
			case string name when name == xz.exw(46384):
				// Unlike the previous branch, an unrecognized word here gives defaultValue instead
				// of null.
				bool? flag = self.ToBool3();
				if (flag.HasValue) {
					return (T)((object)flag.Value);
				}
				return defaultValue;
			case string name when name == xz.exw(46430) || name == xz.exw(46228) || name == xz.exw(46084):
				// These integer and floating TryParse calls use the current culture, so separators
				// such as "1,5" parse differently from one machine locale to another.
				if (ushort.TryParse(self, out ushort n)) {
					return (T)((object)n);
				}
				return defaultValue;
			case string name when name == xz.exw(46444) || name == xz.exw(46196) || name == xz.exw(47076):
				if (uint.TryParse(self, out uint n2)) {
					return (T)((object)n2);
				}
				return defaultValue;
			case string name when name == xz.exw(46458) || name == xz.exw(46932) || name == xz.exw(46788):
				if (ulong.TryParse(self, out ulong n3)) {
					return (T)((object)n3);
				}
				return defaultValue;
			case string name when name == xz.exw(45332) || name == xz.exw(45387) || name == xz.exw(45242):
				if (short.TryParse(self, out short n4)) {
					return (T)((object)n4);
				}
				return defaultValue;
			case string name when name == xz.exw(45345) || name == xz.exw(45097) || name == xz.exw(45976):
				if (int.TryParse(self, out int n5)) {
					return (T)((object)n5);
				}
				return defaultValue;
			case string name when name == xz.exw(45374) || name == xz.exw(46071) || name == xz.exw(45926):
				if (long.TryParse(self, out long n6)) {
					return (T)((object)n6);
				}
				return defaultValue;
			case string name when name == xz.exw(46216) || name == xz.exw(46644) || name == xz.exw(45476):
				if (double.TryParse(self, out double n7)) {
					return (T)((object)n7);
				}
				return defaultValue;
			case string name when name == xz.exw(47710) || name == xz.exw(46543) || name == xz.exw(46415):
				if (decimal.TryParse(self, out decimal n8)) {
					return (T)((object)n8);
				}
				return defaultValue;
			case string name when name == xz.exw(45781) || name == xz.exw(45797) || name == xz.exw(45655):
				// Dates are parsed with the invariant culture, so the result does not depend on
				// the machine locale.
				if (DateTime.TryParse(self, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out DateTime dt)) {
					return (T)((object)dt);
				}
				return defaultValue;
			case string name when name == xz.exw(46214):
				return (T)((object)self);
			case string name when name == xz.exw(36077) || name == xz.exw(36313) || name == xz.exw(36179):
				// Surrounding whitespace is trimmed before any of the GridLength forms is tested.
				self = self.Trim();
				// A case-insensitive match of a fixed word yields GridLength.Auto.
				if (self.Equals(xz.exw(35842), StringComparison.CurrentCultureIgnoreCase)) {
					return (T)((object)GridLength.Auto);
				}
				// Text ending in a fixed suffix is a star size. The suffix alone means 1 star, and
				// "2.5" followed by the suffix gives a 2.5-star weight, because only the last
				// character is cut off before parsing.
				if (self.EndsWith(xz.exw(35847))) {
					if (self.Length == 1) {
						return (T)((object)new GridLength(1, GridUnitType.Star));
					}
					if (double.TryParse(self.Substring(0, self.Length - 1), out double star)) {
						return (T)((object)new GridLength(star, GridUnitType.Star));
					}
					return defaultValue;
				} else if (double.TryParse(self, out double pixel)) {
					return (T)((object)new GridLength(pixel, GridUnitType.Pixel));
				}
				return default;
			case string name when name == xz.exw(36087):
				// Only absolute URIs are accepted, so relative text falls back to defaultValue.
				if (Uri.TryCreate(self, UriKind.Absolute, out Uri uri)) {
					return (T)((object)uri);
				}
				return defaultValue;
			default:
				// A type no branch recognizes calls Debug.Setting.Break and then falls through to
				// return defaultValue.
				Debug.Setting.Break();
				break;
			}
			return defaultValue;
		}
		
		/// <summary>
		/// The input is inserted into the xz.exw(35865) format before ColorConverter parses it. Any
		/// exception during formatting or conversion is swallowed, and the result is opaque black
		/// (alpha 0xff, RGB 0,0,0).
		/// </summary>
		public static System.Windows.Media.Color ToColor(this string color) {
			try {
				return (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(xz.exw(35865).F(color));
			} catch {}
			return System.Windows.Media.Color.FromArgb(0xff, 0, 0, 0);
		}
		
		public static string F(this string format, params object[] args) {
			// A string.Format wrapper, so a malformed format or a missing argument throws
			// FormatException.
			return string.Format(format, args);
		}
		
		public static bool IsEmpty(this string str) {
			// Whitespace-only text counts as empty. IsPresent is the exact negation.
			return str == null || string.IsNullOrEmpty(str.Trim());
		}
		
		public static bool IsPresent(this string str) {
			return str != null && !string.IsNullOrEmpty(str.Trim());
		}
		
		public static bool IsEmpty<T>(this IEnumerable<T> itr) {
			// Any() stops at the first element, so a lazy sequence is not enumerated in full.
			return itr == null || !itr.Any();
		}
		
		public static bool IsDummyNetOrEmptyNet(this string netName) {
			// Blank names count as dummy. Other names are tested with a culture-sensitive
			// StartsWith against a fixed prefix.
			if (netName.IsEmpty()) {
				return true;
			}
			else {
				return netName.StartsWith(xz.exw(35870));
			}
		}
		
		/// <summary>
		/// A lazy tokenizer: splitting happens only as the result is enumerated, and null input
		/// yields nothing. For example a="b c" d split on ' ' yields a=b c and then d.
		/// </summary>
		public static IEnumerable<string> WordSplit(this string str, params char[] split) {
			str = Object_.ToStringOrEmpty(str);
			StringBuilder word = new StringBuilder();
			using (StringReader reader = new StringReader(str)) {
				int read;
				while (-1 != (read = reader.Read())) {
					char charCode = (char)read;
					// Consecutive separators never produce empty words, because a word is yielded
					// only when it has content.
					if (split.Contains(charCode)) {
						if (0 < word.Length) {
							yield return word.ToString();
							word = new StringBuilder();
						}
					} else if (word.Length == 0 || word[word.Length - 1] == '=') {
						if (charCode == '"' || charCode == '\'') {
							int quoted;
							// The quoted section is read straight from the reader, so separators
							// inside it are kept. The closing quote ends the section but not the
							// word, and an unclosed quote runs to the end of input.
							while (-1 != (quoted = reader.Read())) {
								char quotedCode = (char)quoted;
								if (quotedCode == charCode) {
									break;
								}
								// A backslash copies the next character literally, so \" keeps a
								// quote inside the section without closing it.
								if (quotedCode == '\\') {
									word.Append((char)reader.Peek());
									reader.Read();
								} else {
									word.Append(quotedCode);
								}
							}
						} else {
							word.Append(charCode);
						}
					} else {
						word.Append(charCode);
					}
				}
			}
			// The last word has no trailing separator to trigger it, so it is yielded here.
			if (0 < word.Length) {
				yield return word.ToString();
			}
		}
		
		/// <summary>
		/// Null or empty input maps to a fixed token. Otherwise one substring is replaced before a
		/// possible wrap.
		/// </summary>
		public static string ToWordQuart(this string str) {
			if (string.IsNullOrEmpty(str)) {
				return xz.exw(35859);
			}
			string str2 = Object_.ToStringOrEmpty(str);
			if (-1 != str2.IndexOf(xz.exw(35862))) {
				str2 = str2.Replace(xz.exw(35862), xz.exw(35880));
			}
			// Text containing an ASCII space or an ideographic space (U+3000) is wrapped by a
			// format string, so WordSplit later reads it back as one word.
			if (-1 != str2.IndexOf(' ') || -1 != str2.IndexOf('\u3000')) {
				str2 = xz.exw(35883).F(str2);
			}
			return str2;
		}
		
		/// <summary>
		/// Reverses ToWordQuart-style quoting. Two substitutions are applied first and then undone
		/// in reverse order once the outer quotes are removed.
		/// </summary>
		public static string ToWordUnQuart(this string str) {
			string str2 = Object_.ToStringOrEmpty(str);
			str2 = str2.Replace(xz.exw(35873), xz.exw(35876));
			str2 = str2.Replace(xz.exw(35890), xz.exw(35893));
			char charBegin = str2.FirstOrDefault();
			char charEnd = str2.LastOrDefault();
			// The outer quotes are stripped only when the text is at least two characters long and
			// begins and ends with the same double or single quote. For example 'ab' gives ab.
			if (charBegin == charEnd && 2 <= str2.Length && (charBegin == '"' || charBegin == '\'')) {
				str2 = str2.Substring(1, str2.Length - 2);
				str2 = str2.Replace(xz.exw(35893), xz.exw(35890));
				str2 = str2.Replace(xz.exw(35876), xz.exw(35873));
				return str2;
			}
			// Unwrapped text is returned as the original input, so the temporary substitutions
			// never reach the caller.
			return str;
		}
		
		/// <summary>
		/// Text with exactly two slashes splits into three trimmed parts, so "U1 / A / 3" gives
		/// ("U1","A","3"). Any other shape gives (empty, empty, str) with str untouched, so "a/b"
		/// gives ("","","a/b").
		/// </summary>
		public static Pair<string, string, string> ToGateGroup(this string str) {
			char assb = '/';
			if (!string.IsNullOrEmpty(str) && str.Contains(assb)) {
				string[] ss = str.Split(assb);
				if (ss.Length == 3) {
					return new Pair<string, string, string>(ss[0].Trim(), ss[1].Trim(), ss[2].Trim());
				}
			}
			return new Pair<string, string, string>(string.Empty, string.Empty, str);
		}
		
		public static bool? ToBool3(this string str) {
			// Input is trimmed and lowercased with the current culture before matching, so " T "
			// matches "t".
			switch (Object_.ToStringOrEmpty(str).Trim().ToLower()) {
			case "0":
			case "f":
			case "x":
			case "×":
			case "□":
			case "偽":
			case "誤":
			case string word when word == xz.exw(35928) || word == xz.exw(35920) || word == xz.exw(35923) || word == xz.exw(35906) || word == xz.exw(35948):
				return new bool?(false);
			case "1":
			case "o":
			case "t":
			case "○":
			case "☑":
			case "✔":
			case "正":
			case "真":
			case string word when word == xz.exw(35932) || word == xz.exw(35926) || word == xz.exw(35945) || word == xz.exw(35939):
				return new bool?(true);
			default:
				// Unrecognized text gives null rather than false, so callers can tell "unknown"
				// apart from "false".
				return default;
			}
		}
		
		public static string PathCombine(this string self, params string[] names) {
			// A null base or a null names array gives null, and zero names returns the base
			// unchanged.
			if (self == null || names == null) {
				return null;
			}
			switch (names.Length) {
			case 0:
				return self;
			case 1:
				return Path.Combine(self, names[0]);
			case 2:
				return Path.Combine(self, names[0], names[1]);
			default:
				// Path.Combine drops earlier segments when a later one is rooted, and it throws if
				// any segment is null.
				return Path.Combine(new[] { self }.Concat(names).ToArray());
			}
		}
	}
}
