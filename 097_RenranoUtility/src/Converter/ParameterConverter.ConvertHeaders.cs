/*
 * Parses text into typed parameter values, with one nested ConvertHeader subclass per target type,
 * each overriding TryConvert<T>. The double, bool and byte headers call the framework TryParse
 * methods. The encoding header compares the text with the ToString() of a fixed list of Encoding
 * instances. Every other header looks the text up in a static Dictionary on a Renrano.Type class
 * through Dictionary_.GetObjectAsKeyIgnoreCase and treats a null result as failure. Each header
 * hands its value back by boxing it to object and casting to T, so the caller must ask for a T the
 * produced value can be cast to. None of the headers keeps state of its own.
 */
using System.Collections.Generic;
using System.Drawing;
using Renrano.Type;
using Renrano.Utility.Extension;
using System.Windows.Media;
using Color = System.Windows.Media.Color;
using FontFamily = System.Windows.Media.FontFamily;
using System.Text;

namespace Renrano.Utility.Converter
{
    public partial class ParameterConverter
    {
        #region DOUBLE
        /// <summary>
        /// Parses s as a double in the current culture. On failure t is 0, so v still receives 0,
        /// and the false return is the only sign that parsing failed.
        /// </summary>
        class DoubleHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                // double.TryParse(string) uses NumberStyles.Float | AllowThousands with the
                // current culture. Text written on a machine with a different decimal separator
                // may therefore parse to another number or fail.
                var b = double.TryParse(s, out var t);
                // The boxing round trip lets a concrete double leave through the generic
                // parameter. It throws InvalidCastException unless a boxed double can be cast to
                // T, as it can for double or object.
                v = (T)(object)t;
                return b;
            }
        }
        #endregion

        #region BOOLEAN
        /// <summary>
        /// Accepts only the bool.TryParse spellings: "True" and "False" in any letter case, with
        /// surrounding white space ignored. "1", "yes" and an empty string all fail and leave v as
        /// false.
        /// </summary>
        class BoolHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var b = bool.TryParse(s, out var t);
                v = (T)(object)t;
                return b;
            }
        }

        /// <summary>
        /// Variant of BoolHeader that treats a missing value as success. Null or "" returns true
        /// with v left at default(T), which is false for bool and null for bool?. Any other text
        /// must pass bool.TryParse, so "maybe" returns false, also with v at default.
        /// </summary>
        class BoolHeader2 : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                v = default;
                // Returning before the parse keeps an empty setting from being reported as an
                // error. A string of only spaces is not caught here; it goes on to bool.TryParse,
                // where it fails.
                if (string.IsNullOrEmpty(s)) return true;
                var b = bool.TryParse(s, out var t);
                // The cast runs only on success, so a failed parse never reaches it and cannot
                // throw for an unexpected T.
                if (b) v = (T)(object)t;
                return b;
            }
        }
        #endregion
        
        #region BYTE
        /// <summary>
        /// Accepts whole numbers from 0 through 255 in the current culture. "256", "-1" and "1.5"
        /// all fail and leave v as 0, so the return value, not v, decides success.
        /// </summary>
        class ByteHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var b = byte.TryParse(s, out var t);
                // T must accept a boxed byte. Asking for int, for example, throws
                // InvalidCastException, because unboxing needs the exact type.
                v = (T)(object)t;
                return b;
            }
        }
        #endregion
        
        #region ENCODING
        /// <summary>
        /// Maps text to one of seven static Encoding instances by comparing it with each instance's
        /// ToString() output. The text must equal that run-time output exactly.
        /// </summary>
        class EncodingHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                // Stays null when nothing matches; that null becomes both the null v and the false
                // return below.
                Encoding encoding = null;
                // s.Equals is an ordinal, case-sensitive comparison and throws
                // NullReferenceException when s is null. The chain stops at the first match in the
                // order written. If two instances print the same text, the earlier one wins;
                // Encoding.Default, for instance, is checked before Unicode, UTF32, UTF7 and UTF8.
                if (s.Equals(Encoding.ASCII.ToString())) encoding = Encoding.ASCII;
                else if (s.Equals(Encoding.BigEndianUnicode.ToString())) encoding = Encoding.BigEndianUnicode;
                else if (s.Equals(Encoding.Default.ToString())) encoding = Encoding.Default;
                else if (s.Equals(Encoding.Unicode.ToString())) encoding = Encoding.Unicode;
                else if (s.Equals(Encoding.UTF32.ToString())) encoding = Encoding.UTF32;
                else if (s.Equals(Encoding.UTF7.ToString())) encoding = Encoding.UTF7;
                else if (s.Equals(Encoding.UTF8.ToString())) encoding = Encoding.UTF8;

                // T must be Encoding, object or another type the matched instance can be cast to.
                // When encoding is null, the cast yields null for a reference type T.
                v = (T)(object)encoding;
                return encoding != null;
            }
        }
        #endregion
        
        #region ALIGN
        /// <summary>
        /// Resolves s against Align.Dictionary through GetObjectAsKeyIgnoreCase. The helper's
        /// result is returned as is, and null counts as an unknown name.
        /// </summary>
        class AlignHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(Align.Dictionary, s);
                // v is assigned even on failure, so a miss returns null for a reference type T
                // together with false. Callers must test the return value before using v.
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region LINE TYPE
        /// <summary>
        /// Same lookup pattern over LineType.Dictionary: success means exactly a non-null result
        /// from the helper.
        /// </summary>
        class LineTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(LineType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region FILLED TYPE
        /// <summary>
        /// Calls Dictionary_ without the Extension prefix. The using directive for
        /// Renrano.Utility.Extension makes this the same helper the neighbouring headers call, so
        /// it behaves the same way over FilledType.Dictionary.
        /// </summary>
        class FilledTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Dictionary_.GetObjectAsKeyIgnoreCase(FilledType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region CIRCLE TYPE
        /// <summary>
        /// Resolves CircleType names. Like the other lookup headers, it does no trimming or
        /// normalising of s before the helper sees it.
        /// </summary>
        class CircleTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(CircleType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region LINE BROKEN TYPE
        /// <summary>
        /// Looks s up only in LineBrokenType.Dictionary. A key missing from that table fails even
        /// if it names a value in another type's table.
        /// </summary>
        class LineBrokenTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(LineBrokenType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region UNIT TYPE
        /// <summary>
        /// Resolves unit names from UnitType.Dictionary. Supporting a new unit means adding it to
        /// that table, not changing this header.
        /// </summary>
        class UnitTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(UnitType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region ANNOTATE REFERENCE DIRECTION
        /// <summary>
        /// Resolves AnnotateReferenceDirection entries by key only. Unlike ElectricTypeHeader, it
        /// has no description fallback.
        /// </summary>
        class AnnotateReferenceDirectionHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(AnnotateReferenceDirection.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion
        
        #region ERROR TYPE
        /// <summary>
        /// Key lookup in ErrorType.Dictionary. A miss returns false rather than any default error
        /// kind.
        /// </summary>
        class ErrorTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(ErrorType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion
        
        #region CAD TYPE
        class CadTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(CadType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region FILE TYPE
        class FileTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(FileType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region ZONING SYMBOL TYPE
        class ZoningSymbolTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(ZoningSymbolType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion
        
        #region ELECTRIC TYPE
        /// <summary>
        /// Resolves an ElectricType in three stages: a key lookup, then a scan for a value whose
        /// ToDescription() text equals s, then a fallback to ElectricType.UndefinedPin. Because of
        /// the fallback, unknown text does not fail as long as UndefinedPin is non-null. For
        /// example, "xyz" yields UndefinedPin and returns true.
        /// </summary>
        class ElectricTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                // The key lookup result survives only if no description matches, because the loop
                // below overwrites r on a description hit.
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(ElectricType.Dictionary, s);
                foreach (var electricType in ElectricType.Dictionary.Values)
                {
                    // Description matching uses string.Equals, so it is ordinal and
                    // case-sensitive. The first value in the dictionary's enumeration order with
                    // that description wins.
                    if (!electricType.ToDescription().Equals(s)) continue;
                    r = electricType;
                    break;
                }
                // Null coalescing supplies UndefinedPin only when both stages missed; it never
                // replaces a real match.
                r = r ?? ElectricType.UndefinedPin;
                v = (T)(object)r;
                // With the fallback in place, this returns false only if UndefinedPin itself is
                // null.
                return r != null;
            }
        }
        #endregion

        #region PIN VISIBLE TYPE
        /// <summary>
        /// Uses the same two-stage match as ElectricTypeHeader: a key lookup, then a description
        /// scan that overrides it. There is no fallback value, so text matching neither returns
        /// false with v null.
        /// </summary>
        class PinVisibleTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(PinVisibleType.Dictionary, s);
                foreach (var nameType in PinVisibleType.Dictionary.Values)
                {
                    // A description match replaces any key match found above. The scan stops at
                    // the first hit in dictionary enumeration order.
                    if (!nameType.ToDescription().Equals(s)) continue;
                    r = nameType;
                    break;
                }
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region TEXT TYPE
        /// <summary>
        /// Key lookup in TextType.Dictionary, with the text passed through unchanged.
        /// </summary>
        class TextTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(TextType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion
        
        #region VERTICAL ALIGN
        /// <summary>
        /// Resolves VerticalAlign names. It is separate from AlignHeader and HorizontalAlignHeader
        /// because each reads its own table and returns its own type.
        /// </summary>
        class VerticalAlignHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(VerticalAlign.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion
        
        #region HORIZONTAL ALIGN
        /// <summary>
        /// Resolves HorizontalAlign names from that type's own table. A name found only in
        /// Align.Dictionary fails here.
        /// </summary>
        class HorizontalAlignHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(HorizontalAlign.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion
        
        #region SELECT MOVE OBJECT CURSOR SNAP TYPE
        /// <summary>
        /// Key lookup over SelectMoveObjectCursorSnapType.Dictionary, using the same
        /// null-means-failure rule.
        /// </summary>
        class SelectMoveObjectCursorSnapTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(SelectMoveObjectCursorSnapType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion
        
        #region DIMENSION TEXT ALIGN TYPE
        class DimensionTextAlignTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(DimensionTextAlignType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region DimensionTextAngleType
        /// <summary>
        /// Standard key lookup over DimensionTextAngleType.Dictionary. A null helper result is the
        /// only failure condition.
        /// </summary>
        class DimensionTextAngleTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(DimensionTextAngleType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region DimensionArrowTypeHeader
        class DimensionArrowTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(DimensionArrowType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region DIMENSION ARROW ALIGN TYPE
        class DimensionArrowAlignTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(DimensionArrowAlignType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region DIMENSION ZERO SUPPRESSION TYPE
        /// <summary>
        /// Resolves DimensionZeroSuppressionType settings. On a miss, v is null and the method
        /// returns false, leaving any default choice to the caller.
        /// </summary>
        class DimensionZeroSuppressionTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(DimensionZeroSuppressionType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region LENGTH DIMENSION TYPE
        class LengthDimensionTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(LengthDimensionType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region TARGET POINT TYPE
        class TargetPointTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(TargetPointType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion
        
        #region CIRCLE DIMENSION TYPE
        class CircleDimensionTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(CircleDimensionType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region PAD DIMENSION TYPE
        class PadDimensionTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(PadDimensionType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region TRIMMING TYPE
        /// <summary>
        /// Key lookup in TrimmingType.Dictionary. The cast to T runs before the null check, so T
        /// must be a type a null result can be cast to.
        /// </summary>
        class TrimmingTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(TrimmingType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region LINE CAP TYPE
        class LineCapTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(LineCapType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region SORT DIRECTION TYPE
        class SortDirectionTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(SortDirectionType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region MIRROR ANGLE TYPE
        class MirrorAngleTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(MirrorAngleType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region MEMO TYPE
        class MemoTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(MemoType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion
        
        #region PORT ALIGN TYPE
        class PortAlignTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(PortAlignType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion
        
        #region PORT IO TYPE
        /// <summary>
        /// Resolves PortIOType names by key only. Descriptions are not consulted, unlike in the
        /// electric and pin-visibility headers.
        /// </summary>
        class PortIOTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(PortIOType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region ASCII TYPE
        class AsciiTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(AsciiType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region SOLID RENDERING TYPE
        class SolidRenderingTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(SolidRenderingType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion
        
        #region PCB ITEM TYPE
        class PCBItemTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(PCBItemType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region TEAR TYPE
        class TearTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(TearType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region COPPER CONNECTION SETTING TYPE
        class CopperConnectionSettingTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(CopperConnectionSettingType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region COPPER CONDUCTOR TYPE
        class CopperConductorTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(CopperConductorType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region TEAR DROP SHAPE TYPE
        class TearDropShapeTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(TearDropShapeType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region FOOT PRINT TYPE
        class FootPrintTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(FootPrintType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region CORNER SHAPE TYPE
        class CornerShapeTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(CornerShapeType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region TUNING SHAPE TYPE
        class TuningShapeTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(TuningShapeType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region PLANE FILLED TYPE
        class PlaneFilledTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(PlaneFilledType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region PLANE GRID TYPE
        class PlaneGridTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(PlaneGridType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region PLANE PATTERN TYPE
        class PlanePatternTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(PlanePatternType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region DIFFERENTIAL PAIR VIA PATTERN TYPE
        class DifferentialPairViaPatternTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(DifferentialPairViaPatternType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion

        #region CSIEDA TYPE
        /// <summary>
        /// Reads CsiedaType.Dictionary by key and returns false when the helper yields null.
        /// </summary>
        class CsiedaTypeHeader : ConvertHeader
        {
            public override bool TryConvert<T>(string s, out T v)
            {
                var r = Extension.Dictionary_.GetObjectAsKeyIgnoreCase(CsiedaType.Dictionary, s);
                v = (T)(object)r;
                return r != null;
            }
        }
        #endregion
    }
}
