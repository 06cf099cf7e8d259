/*
 * Converts drawing data read as Od objects (points, line types, line weights, colors, text modes)
 * into this program's du integers, enums and ARGB values. SetType, SetUnit and SetLineWeight store
 * process-wide static state that every later conversion reads, so they must run before entities
 * are converted. Points, lengths, widths and text sizes all go through UnitConv, which picks a
 * unit-to-du routine by conversion kind and source unit. ByLayer and ByBlock values are resolved
 * against QualenixDxfReader's layer table and its color and line-weight stacks. Text-escape
 * rewriting, bulge-to-arc geometry and mapping PCB item types to filter bits complete the class.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using QUALENIX.Kernel.TD_RootIntegrated;
using QUALENIX.Drawings.TD_DbCoreIntegrated;
using Renrano.Type;
using System.Numerics;
using Renrano.QualenixDrawings.DxfConverter.Enums;
using Renrano.QualenixDrawings.DxfConverter.Reader;
using Renrano.QualenixDrawings.DxfConverter.Reader.Records;
using UnitConverter = Renrano.Utility.Converter.UnitConverter;
using UnitConverterD = Renrano.Utility.Converter.UnitConverterD;
using UnitConverterF = Renrano.Utility.Converter.UnitConverterF;

namespace Renrano.QualenixDrawings.DxfConverter
{
    /// <summary>
    /// oddb32mgd.dllを使用した機能を集約
    /// </summary>
    public class OdUtility : UnitConverter
    {
        /// <summary>
        /// 取込み単位定義情報
        /// </summary>
        static private OdDocumentType _type = default(OdDocumentType);
        /// <summary>
        /// Source unit of the incoming document; every length conversion that doesn't name a unit
        /// reads it, so SetUnit must be called before any point or size is converted.
        /// </summary>
        static private OdUtilUnitType _unit = default(OdUtilUnitType);
        /// <summary>
        /// Default text height and width, equal to 1.0 in the default unit. The initializer runs
        /// once when the type is initialized, while _unit still holds its default, so a later
        /// SetUnit call does not change this value.
        /// </summary>
        static private long _height = UnitConv(_unit, OdUtilUnitConvKind.ConvMm, 1.0f);
        /// <summary>
        /// When true, LineWidth2Long and LineWeight2Long ignore their input and return _weight for
        /// every entity.
        /// </summary>
        static private bool _isspecify = false;
        static private long _weight = 0;
        /// <summary>
        /// Stores the document type that OdCmColor2Argb reads to decide whether pure white or pure
        /// black is replaced.
        /// </summary>
        static public void SetType(OdDocumentType type)
        {
            _type = type;
        }
        /// <summary>
        /// Changes the unit used by all later conversions, but not the already computed _height.
        /// </summary>
        static public void SetUnit(OdUtilUnitType unit)
        {
            _unit = unit;
        }
        /// <summary>
        /// Turns the fixed line-weight override on or off; weight is returned as is, with no unit
        /// conversion.
        /// </summary>
        static public void SetLineWeight(bool isspecify, long weight)
        {
            _isspecify = isspecify;
            _weight = weight;
        }

        /// <summary>
        /// Resolves the display layer name for an entity. Names not present in _layers are not
        /// guarded before the lookup.
        /// </summary>
        static public string GetHappyLayerName(OdDbEntity pEnt)
        {
            string name = pEnt.layer();
            // The loop body returns on its first pass, so it runs at most once. While the reader
            // applies a block transform, an entity on layer "0" takes the current layer name
            // instead; any other entity keeps its own layer.
            while (QualenixDxfReader.GetApplyBlockTransform())
            {
                if (QualenixDxfReader.GetCurrentLayerName() == "0")
                    return QualenixDxfReader._layers[name].Name;
                else if (name == "0")
                    return QualenixDxfReader.GetCurrentLayerName();
                else
                    return QualenixDxfReader._layers[name].Name;
            }
            return QualenixDxfReader._layers[name].Name;
        }

        /// <summary>
        /// Compares exactly against the UnitType names, so the match is case-sensitive.
        /// </summary>
        static public OdUtilUnitType String2OdUtilUnitType(string UnitName)
        {
            if (UnitName == UnitType.mm.ToString())
                return OdUtilUnitType.mm;
            else if (UnitName == UnitType.mil.ToString())
                return OdUtilUnitType.mil;
            else if (UnitName == UnitType.inch.ToString())
                return OdUtilUnitType.inch;
            // Any unmatched name, including cm or m, falls back to mm.
            return OdUtilUnitType.mm;
        }

        #region 変換ルーチン
        /// <summary>
        /// x,yを0.1ﾅﾉﾒｰﾄﾙ単位の系座標値に変換する
        /// </summary>
        static public PointLClass ToPointL(double x, double y)
        {
            long drw_x, drw_y;

            // Both axes are converted with the current _unit, and each result is a whole du value.
            drw_x = UnitConv(OdUtilUnitConvKind.ConvMm, x);
            drw_y = UnitConv(OdUtilUnitConvKind.ConvMm, y);
            return new PointLClass(drw_x, drw_y);
        }

        /// <summary>
        /// Scales first and then adds the offset, with both applied in source units before
        /// conversion. Example: x=10, scalex=2, offsetx=5 gives 25 source units, which then goes to
        /// UnitConv.
        /// </summary>
        static public PointLClass OdGePoint2d2PointL(OdGePoint2d point, double scalex, double scaley, double offsetx, double offsety)
        {
            long drw_x, drw_y;
            double wx, wy;

            wx = point.x * scalex;
            wy = point.y * scaley;
            wx += offsetx;
            wy += offsety;

            drw_x = UnitConv(OdUtilUnitConvKind.ConvMm, wx);
            drw_y = UnitConv(OdUtilUnitConvKind.ConvMm, wy);
            return new PointLClass(drw_x, drw_y);
        }

        /// <summary>
        /// Offset-only variant: the offset is added in source units with no scaling.
        /// </summary>
        static public PointLClass OdGePoint2d2PointL(OdGePoint2d point, double offsetx, double offsety)
        {
            long drw_x, drw_y;
            double wx, wy;

            wx = point.x + offsetx;
            wy = point.y + offsety;

            drw_x = UnitConv(OdUtilUnitConvKind.ConvMm, wx);
            drw_y = UnitConv(OdUtilUnitConvKind.ConvMm, wy);
            return new PointLClass(drw_x, drw_y);
        }

        /// <summary>
        /// Converts the point as is, with no scale or offset.
        /// </summary>
        static public PointLClass OdGePoint2d2PointL(OdGePoint2d point)
        {
            long drw_x, drw_y;
            double wx, wy;

            wx = point.x;
            wy = point.y;

            drw_x = UnitConv(OdUtilUnitConvKind.ConvMm, wx);
            drw_y = UnitConv(OdUtilUnitConvKind.ConvMm, wy);
            return new PointLClass(drw_x, drw_y);
        }

        /// <summary>
        /// Only x and y are used; z is dropped.
        /// </summary>
        static public PointLClass OdGePoint3d2PointL(OdGePoint3d point)
        {
            long drw_x, drw_y;
            double wx, wy;

            wx = point.x;
            wy = point.y;

            drw_x = UnitConv(OdUtilUnitConvKind.ConvMm, wx);
            drw_y = UnitConv(OdUtilUnitConvKind.ConvMm, wy);
            return new PointLClass(drw_x, drw_y);
        }

        /// <summary>
        /// Same scale-then-offset order as the 2D overload; z is ignored.
        /// </summary>
        static public PointLClass OdGePoint3d2PointL(OdGePoint3d point, double scalex, double scaley, double offsetx, double offsety)
        {
            long drw_x, drw_y;

            double wx, wy;

            wx = point.x * scalex;
            wy = point.y * scaley;
            wx += offsetx;
            wy += offsety;

            drw_x = UnitConv(OdUtilUnitConvKind.ConvMm, wx);
            drw_y = UnitConv(OdUtilUnitConvKind.ConvMm, wy);

            return new PointLClass(drw_x, drw_y);
        }

        /// <summary>
        /// Removes tiny floating-point noise only when the value is within about 1e-11 of a
        /// three-decimal number.
        /// </summary>
        static public double double2FeelingValue(double ulvalue)
        {
            double ulFixValue = System.Math.Round(ulvalue, 11, MidpointRounding.AwayFromZero);
            double ulValue = System.Math.Round(ulvalue, 3, MidpointRounding.AwayFromZero);
            // Already exact at three decimals: return the input unchanged.
            if (ulvalue == ulValue)
                return ulvalue;

            // Example: 1.2300000000001 rounds to 1.23 at both 3 and 11 decimals, so 1.23 is
            // returned. For 1.23456 the two roundings differ (1.235 and 1.23456), so the input is
            // kept.
            if (ulValue == ulFixValue) { return ulFixValue; }
            return ulvalue;
        }

        /// <summary>
        /// Unit値をLongに変換する
        /// </summary>
        static public long UnitConv(OdUtilUnitConvKind ConvKind, double value)
        {
            // Shorthand that uses the unit last set by SetUnit.
            return UnitConv(_unit, ConvKind, value);
        }

        /// <summary>
        /// Unit値をLongに変換する UnitConvLengthMFCと同じ処理
        /// </summary>
        static public long UnitConv(OdUtilUnitType ConvType, OdUtilUnitConvKind ConvKind, double value)
        {
            // The value goes through Double_.Floor with 5 digits before any kind is converted, so
            // lengths and angles alike see the adjusted value.
            value = Renrano.Utility.Extension.Double_.Floor(value, 5);

            switch (ConvKind)
            {
                // For lengths the source unit chooses the routine. cm and m are scaled to
                // millimetres first (×10, ×1000) and then share the mm path.
                case OdUtilUnitConvKind.ConvMm:
                    switch (ConvType)
                    {
                        case OdUtilUnitType.mil:
                            return UnitConverterD.Mil2Du(value);
                        case OdUtilUnitType.mm:
                            return UnitConverterD.Mm2Du(value);
                        case OdUtilUnitType.cm:
                            return UnitConverterD.Mm2Du(value * 10);
                        case OdUtilUnitType.m:
                            return UnitConverterD.Mm2Du(value * 1000);
                        case OdUtilUnitType.inch:
                            return UnitConverterD.Inch2Du(value);
                        // An unknown source unit gives 0 rather than an error.
                        default:
                            return 0;
                    }
                // Angle and point kinds ignore ConvType entirely.
                case OdUtilUnitConvKind.ConvDegree:
                    return UnitConverterD.Degree2Du(value);
                case OdUtilUnitConvKind.ConvRadian:
                    return UnitConverterD.Radian2Du(value);
                case OdUtilUnitConvKind.ConvPt:
                    return UnitConverterD.Pt2Du(value);
                case OdUtilUnitConvKind.ConvDegree2Radian:
                    return UnitConverterD.Radian2Du(UnitConverterD.Degree2Radian(value));
                case OdUtilUnitConvKind.ConvRadian2Degree:
                    return UnitConverterD.Degree2Du(UnitConverterD.Radian2Degree(value));
                // Any other conversion kind also yields 0.
                default:
                    return 0;
            }
        }

        /// <summary>
        /// wordのSDK扱いのlinetype(VS_LINETYPEファイル参照)をLinetype列挙型に変換する。
        /// ACADに定義なきlinetypeについてはLineType.SOLIDに変換する。
        /// </summary>
        static public LineType String2Linetype(string value, string layer)
        {
            LineType result = LineType.Solid;
            // Upper-casing makes the match case-insensitive. value must not be null, because
            // ToUpper is called on it. Several groups map to the same LineType, so the order of
            // the cases does not affect the result.
            string name = value.ToUpper();
            switch (name)
            {
                case "BIDER":
                case "CENTER":
                case "DASH":
                case "FDIOD":
                case "GAP":
                case "HIDDEN":
                case "QDIOD":
                    result = LineType.Dash;
                    break;
                case "CENTER_2":
                case "DBLORD_2":
                case "DOTTO_2":
                case "DASHED2":
                case "DASH_2":
                case "DOTED2":
                case "HIDDEN_2":
                case "LONGDASH2":
                case "QQ-DIOD_2":
                    result = LineType.DashDot;
                    break;
                case "CENTER_1":
                case "DBLORD_1":
                case "DOTTO_1":
                case "DASHED1":
                case "DASH_1":
                case "DOTED1":
                case "HIDDEN_1":
                case "LONGDASH1":
                case "QQ-DIOD_1":
                    result = LineType.Dash;
                    break;
                case "CENTER_3":
                case "DBLORD_3":
                case "DOTTO_3":
                case "DASHED3":
                case "DASH_3":
                case "DOTED3":
                case "HIDDEN_3":
                case "LONGDASH3":
                case "QQ-DIOD_3":
                    result = LineType.DashDotDot;
                    break;
                case "CENTER3":
                case "DOT":
                case "FDIOD2":
                case "HW-DIOD":
                case "ISO02W100":
                case "ISO03W100":
                case "ISO04W100":
                case "ISO05W100":
                case "QW-DIOD":
                case "SDIOD":
                    result = LineType.Dot;
                    break;
                case "DASHED":
                case "DASHEDX2":
                case "DBLORD":
                case "DOTTED":
                case "DOTTEDX2":
                case "ISO06W100":
                case "ISO07W100":
                case "ISO10W100":
                case "ISO11W100":
                case "ISO13W100":
                case "ISO14W100":
                case "ISO15W100":
                case "ISO16W100":
                case "ISO17W100":
                case "ISO18W100":
                case "ISO19W100":
                case "LONGDASH":
                case "MDIOD":
                case "TDIOD":
                case "TDIOD2":
                    result = LineType.Dash;
                    break;
                case "CENTERX2":
                case "DIVIDE":
                case "DIVIDEX2":
                case "FDIOD3":
                case "HWDIOD":
                case "ISO12W100":
                case "PDIOD":
                case "QWDIOD":
                case "WDIOD":
                    result = LineType.DashDot;
                    break;
                case "DASHDOT":
                case "DASHDOTX2":
                case "ISO09W100":
                    result = LineType.DashDot;
                    break;
                case "BORDER":
                case "BORDERX2":
                case "PHANTOM":
                case "PHANTOM2":
                case "PHANTOMX2":
                case "SDIOD2":
                case "SDIOD3":
                    result = LineType.DashDotDot;
                    break;
                case "BYBLOCK":
                    result = LineType.Solid;
                    break;
                // ByLayer takes the layer record's line type. If the table is null or the layer is
                // missing, result stays Solid.
                case "BYLAYER":
                    if (QualenixDxfReader._layers != null)
                    {
                        if (QualenixDxfReader._layers.ContainsKey(layer))
                        {
                            result = QualenixDxfReader._layers[layer].Linetype;
                        }
                    }
                    break;
                // Any name not listed here, including custom line types, is drawn solid.
                default:
                    return LineType.Solid;
            }
            return result;
        }
        /// <summary>
        /// 線幅を返す。
        /// </summary>
        static public long LineWidth2Long(double value)
        {
            // The fixed weight from SetLineWeight wins over any width stored in the drawing.
            if (_isspecify)
                return _weight;
            return UnitConv(_unit, OdUtilUnitConvKind.ConvMm, value);
        }
        /// <summary>
        /// 線幅をdu数に変換する。
        /// </summary>
        static public long LineWeight2Long(LineWeight value, string layer)
        {
            // The fixed weight takes precedence over every LineWeight case, including ByLayer and
            // ByBlock.
            if (_isspecify)
                return _weight;
            switch (value)
            {
                case LineWeight.kLnWtByBlock: //　線幅設定：ブロックレベルまで設定もしくはブロックレベルの線幅設定のLinetypeを使用。
                    // ByBlock uses the last entry on the reader's line-weight stack, and 1 du when
                    // the stack is empty.
                    return (QualenixDxfReader.GetLineWeightStack().Count() > 0) ? QualenixDxfReader.GetLineWeightStack().Last() : 1;// 何も設定できない場合は0になるので最低値として1を設定
                case LineWeight.kLnWtByLayer: // 線幅設定：レイヤー設定もしくはレイヤーの線幅設定のLinetypeを使用
                    // ByLayer returns the layer record's Lineweight as stored, with no unit
                    // conversion here, or 1 du when it can't be found.
                    if ((QualenixDxfReader._layers != null))
                    {
                        if (QualenixDxfReader._layers.ContainsKey(layer))
                        {
                            OdLayerRecord ol = QualenixDxfReader._layers[layer];
                            return ol.Lineweight;
                        }
                    }
                    return 1;//何も設定できない場合は0になるので最低値として1を設定
                case LineWeight.kLnWtByLwDefault: // 線幅設定：0.25mm
                    return UnitConv(_unit, OdUtilUnitConvKind.ConvMm, 0.25);
                default: // 線幅設定の単位が100分のmm(default=25なので0.25mmであることが分かる)
                    // Enum values count hundredths of a millimetre. Example: 50 gives 0.50, which
                    // is then converted with the current _unit.
                    return UnitConv(_unit, OdUtilUnitConvKind.ConvMm, ((int)value / 100.0));
            }
        }
        /// <summary>
        /// 文字高さをフォントサイズ(Pt)単位に変換する
        /// </summary>
        static public long Height2Fontsize(double height)
        {
            long pt;
            double size;
            // One point is taken as 0.3514 mm, and the result is rounded to a whole point.
            // Example: height 3.5 mm gives 3.5 / 0.3514 ≈ 9.96, which rounds to 10 pt.
            switch (_unit)
            {
                case OdUtilUnitType.mm:
                    // mil and inch heights are converted to mm first, so all three units share the
                    // same point factor.
                    size = Math.Round(height / 0.3514);
                    break;
                case OdUtilUnitType.mil:
                    size = Math.Round(UnitConverterD.Mil2Mm(height) / 0.3514);
                    break;
                case OdUtilUnitType.inch:
                    size = Math.Round(UnitConverterD.Inch2Mm(height) / 0.3514);
                    break;
                // cm, m and any other unit fall back to a fixed 10 pt without looking at the
                // height.
                default:
                    size = 10;
                    break;
            }
            pt = UnitConverterD.Pt2Du(size);

            // Very small heights round to 0 pt; those are raised to 1 pt so the font size is never
            // zero or negative.
            if (pt <= 0)
                pt = UnitConverterD.Pt2Du(1.0);
            return pt;
        }
        /// <summary>
        /// フォントサイズ(Pt)単位を文字高さに変換する
        /// </summary>
        static public double Fontsize2Height(long point)
        {
            // Inverse of Height2Fontsize: du is turned into whole points and then into mm at
            // 0.3514 mm per point. Example: 10 pt gives 3.514. The result is in mm whatever _unit
            // is.
            double mm = Math.Round(UnitConverterD.Du2Pt(point));
            double h = mm * 0.3514;
            return h;
        }
        /// <summary>
        /// 文字列Width高さをCPU de単位に変換する
        /// </summary>
        static public long TextHeight2Long(double value)
        {
            // A height of zero or less keeps the 1.0-unit default in _height.
            long height = _height;
            if (value > 0)
                height = UnitConv(_unit, OdUtilUnitConvKind.ConvMm, value);
            return height;
        }
        /// <summary>
        /// 文字列の横幅をCPU de単位に変換する
        /// </summary>
        static public long TextWidth2Long(double value1, double value2)
        {
            // value1 is the text height and value2 the width factor; their product is converted.
            // Example: 2.5 × 0.8 = 2.0 source units. A height of zero or less gives the _height
            // default.
            long width = _height;
            if (value1 > 0)
            {
                // A width factor of zero or less is replaced by 1.0, so the width equals the
                // height. The loop runs at most once.
                while (value2 <= 0.0)
                    value2 = 1.0;
                double length = value1 * value2;
                width = UnitConv(_unit, OdUtilUnitConvKind.ConvMm, length);
            }
            return width;
        }
        /// <summary>
        /// OdDbColorをSARGB情報に変換する
        /// </summary>
        static public uint OdCmColor2Argb(OdCmColor odcolor, string layer)
        {
            // Mid-grey is returned when ByBlock or ByLayer can't be resolved.
            uint col = 0xFF999999;

            ushort index = odcolor.colorIndex();
            switch (index)
            {
                // Index 0 is ByBlock: the last color on the reader's color stack is used, or grey
                // if the stack is empty.
                case 0: // ByBlock: ブロックの色設定を使用
                    if (QualenixDxfReader.GetColorStack().Count() > 0)
                    {
                        col = QualenixDxfReader.GetColorStack().Last();
                    }
                    break;
                case 256: // ByLayer: レイヤーの色設定を使用
                    if (QualenixDxfReader._layers != null)
                    {
                        if (QualenixDxfReader._layers.ContainsKey(layer))
                        {
                            OdLayerRecord ol = QualenixDxfReader._layers[layer];
                            col = ol.Color;
                        }
                    }
                    break;
                default:
                    // A true color is built from its RGB channels with full alpha, so the result
                    // always has 0xFF in the top byte.
                    System.Drawing.Color c = System.Drawing.Color.FromArgb((int)odcolor.red(), (int)odcolor.green(), (int)odcolor.blue());
                    col = (uint)c.ToArgb();
                    // BaseDocFormの背景がWhiteの時、カラーの取りこぼしが発生して描画されない為暫定対応
                    if (_type == OdDocumentType.PCB)
                    {
                        // For PCB documents, pure white becomes grey.
                        if (Color.White.ToArgb() == (int)col) col = 0xFF999999;
                    }
                    else
                    {
                        // For all other document types, pure black becomes white.
                        if (Color.Black.ToArgb() == (int)col) col = 0xFFFFFFFF;
                    }
                    break;
            }
            return col;
        }
        /// <summary>
        /// OdDb_TextHorzMode・TextVertMode情報を基に整列位置情報に変換する。
        /// </summary>
        static public Align Mode2Alignment(OdDb_TextHorzMode horizontal, OdDb_TextVertMode vertical)
        {
            // LeftBottom is kept for any horizontal or vertical mode that is not listed below.
            Align align = Align.LeftBottom;
            switch (horizontal)
            {
                // Align and Fit ignore the vertical mode: Align becomes LeftCenter and Fit becomes
                // LeftBottom.
                case OdDb_TextHorzMode.kTextAlign:
                    align = Align.LeftCenter;
                    break;
                case OdDb_TextHorzMode.kTextFit:
                    align = Align.LeftBottom;
                    break;
                case OdDb_TextHorzMode.kTextLeft:
                    switch (vertical)
                    {
                        // Base and Bottom both map to the bottom row, so the baseline position is
                        // not kept separately.
                        case OdDb_TextVertMode.kTextBase:
                            align = Align.LeftBottom;
                            break;
                        case OdDb_TextVertMode.kTextBottom:
                            align = Align.LeftBottom;
                            break;
                        case OdDb_TextVertMode.kTextTop:
                            align = Align.LeftTop;
                            break;
                        case OdDb_TextVertMode.kTextVertMid:
                            align = Align.LeftCenter;
                            break;
                    }
                    break;
                case OdDb_TextHorzMode.kTextCenter:
                case OdDb_TextHorzMode.kTextMid:
                    switch (vertical)
                    {
                        case OdDb_TextVertMode.kTextBase:
                            align = Align.MiddleBottom;
                            break;
                        case OdDb_TextVertMode.kTextBottom:
                            align = Align.MiddleBottom;
                            break;
                        case OdDb_TextVertMode.kTextTop:
                            align = Align.MiddleTop;
                            break;
                        case OdDb_TextVertMode.kTextVertMid:
                            align = Align.MiddleCenter;
                            break;
                    }
                    break;
                case OdDb_TextHorzMode.kTextRight:
                    switch (vertical)
                    {
                        case OdDb_TextVertMode.kTextBase:
                            align = Align.RightBottom;
                            break;
                        case OdDb_TextVertMode.kTextBottom:
                            align = Align.RightBottom;
                            break;
                        case OdDb_TextVertMode.kTextTop:
                            align = Align.RightTop;
                            break;
                        case OdDb_TextVertMode.kTextVertMid:
                            align = Align.RightCenter;
                            break;
                    }
                    break;
            }
            return align;
        }
        /// <summary>
        /// Align情報を基にTextHorzMode・TextVertMode情報に変換する。
        /// </summary>
        static public void Alignment2Mode(Align align, out OdDb_TextHorzMode horizontal, out OdDb_TextVertMode vertical)
        {
            // Defaults left in place for any Align value not matched below.
            horizontal = OdDb_TextHorzMode.kTextLeft;
            vertical = OdDb_TextVertMode.kTextBottom;

            // kTextBase, kTextMid, kTextAlign and kTextFit are never produced here. A round trip
            // through Mode2Alignment turns Mid into Center and Base into Bottom.
            switch (align.ToBitType())
            {
                case Align.BitType.LeftBottom: // LeftBottom
                    horizontal = OdDb_TextHorzMode.kTextLeft;
                    vertical = OdDb_TextVertMode.kTextBottom;
                    break;
                case Align.BitType.LeftCenter: // LeftCenter
                    horizontal = OdDb_TextHorzMode.kTextLeft;
                    vertical = OdDb_TextVertMode.kTextVertMid;
                    break;
                case Align.BitType.LeftTop: // LeftTop
                    horizontal = OdDb_TextHorzMode.kTextLeft;
                    vertical = OdDb_TextVertMode.kTextTop;
                    break;
                case Align.BitType.MiddleBottom: // MiddleBottom
                    horizontal = OdDb_TextHorzMode.kTextCenter;
                    vertical = OdDb_TextVertMode.kTextBottom;
                    break;
                case Align.BitType.MiddleCenter: // MiddleCenter
                    horizontal = OdDb_TextHorzMode.kTextCenter;
                    vertical = OdDb_TextVertMode.kTextVertMid;
                    break;
                case Align.BitType.MiddleTop: // MiddleTop
                    horizontal = OdDb_TextHorzMode.kTextCenter;
                    vertical = OdDb_TextVertMode.kTextTop;
                    break;
                case Align.BitType.RightBottom: // RightBottom
                    horizontal = OdDb_TextHorzMode.kTextRight;
                    vertical = OdDb_TextVertMode.kTextBottom;
                    break;
                case Align.BitType.RightCenter: // RightCenter
                    horizontal = OdDb_TextHorzMode.kTextRight;
                    vertical = OdDb_TextVertMode.kTextVertMid;
                    break;
                case Align.BitType.RightTop: // RightTop
                    horizontal = OdDb_TextHorzMode.kTextRight;
                    vertical = OdDb_TextVertMode.kTextTop;
                    break;
            }
        }

        /// <summary>
        /// ユニコード変換
        /// </summary>
        static public string GetUnicodeString(string text)
        {
            // \U+XXXX
            return Regex.Replace(text, @"\\U\+[0-9A-F]{4}", m => string.Format("&#{0};", Convert.ToInt32(m.Value.Substring(3), 16)));
        }

        // Gets the string with the specified substitution string.
        static public string ReplaceSpecialchar(string strIn)
        {
            // "^^" is rewritten to "%%" first, and the U, P, O and D codes are lower-cased. Only
            // after that are "%%" plus four hex digits replaced by the character they encode.
            var temp = strIn.Replace("^^", "%%");
            temp = temp.Replace("%%U", "%%u");
            temp = temp.Replace("%%P", "%%p");
            temp = temp.Replace("%%O", "%%o");
            temp = temp.Replace("%%D", "%%d");
            return Regex.Replace(temp, "%%(?<tmp>[a-fA-F0-9]{4})", MatchEvaluator);
        }
        /// <summary>
        /// Reads the four hex digits as one UTF-16 code unit with the high byte first. Example:
        /// "%%00B0" gives a=0x00 and b=0xB0, and the byte order {b, a} decodes to U+00B0.
        /// </summary>
        private static string MatchEvaluator(Match m)
        {
            string s = m.Groups["tmp"].Value;
            byte a = Convert.ToByte(s.Substring(0, 2), 16);
            byte b = Convert.ToByte(s.Substring(2, 2), 16);
            // Encoding.Unicode is little-endian, which is why the low byte b is placed before a.
            return Encoding.Unicode.GetString(new byte[] { b, a }).Replace("\\0", "");
        }

        /// <summary>
        /// Turns a polyline bulge between (x1,y1) and (x2,y2) into a radius, a centre, and start
        /// and end angles in degrees.
        /// </summary>
        public static void BulgeConvert(double bu, double x1, double x2, double y1, double y2,
                                                            out double radius, out double cx, out double cy, out double a1, out double a2)
        {
            radius = 0;
            cx = 0;
            cy = 0;
            a1 = 0;
            a2 = 0;
            // A zero bulge is a straight segment, so every output stays 0.
            if (bu == 0)
                return;
            double StartAngle = CalcAngle(x1, y1, x2, y2, false);
            // Bulge is tan of a quarter of the included angle, so 4·atan recovers the signed
            // sweep. A positive bulge means a counterclockwise sweep.
            double angle = 4 * System.Math.Atan(bu);
            // Half the chord length; radius = half / sin(sweep/2).
            double half = System.Math.Sqrt(System.Math.Pow(x2 - x1, 2) + System.Math.Pow(y2 - y1, 2)) / 2;

            radius = System.Math.Abs(half / System.Math.Sin(angle / 2));
            // The centre lies off the chord direction, turned by (π − |sweep|)/2 toward the side
            // given by the sweep's sign. Example: bulge 1 from (0,0) to (2,0) gives sweep π,
            // radius 1 and centre (1,0).
            cx = x1 + radius * System.Math.Cos(StartAngle + ((System.Math.PI - System.Math.Abs(angle)) / 2) * System.Math.Sign(angle));
            cy = y1 + radius * System.Math.Sin(StartAngle + ((System.Math.PI - System.Math.Abs(angle)) / 2) * System.Math.Sign(angle));
            // Angles are measured from the centre. For a negative bulge the endpoints are swapped
            // so that a1→a2 always runs counterclockwise. In the example above, a1=180 and a2=0.
            if (bu > 0)
            {
                a1 = CalcAngle(cx, cy, x1, y1, true);
                a2 = CalcAngle(cx, cy, x2, y2, true);
            }
            else
            {
                a1 = CalcAngle(cx, cy, x2, y2, true);
                a2 = CalcAngle(cx, cy, x1, y1, true);
            }
        }

        /// <summary>
        /// Angle of the vector from (x1,y1) to (x2,y2), from Atan2. It is in (−π, π] radians, or
        /// (−180, 180] degrees when OutFlg is true.
        /// </summary>
        public static double CalcAngle(double x1, double y1, double x2, double y2, bool OutFlg)
        {
            double dx = x2 - x1;
            double rad = System.Math.Atan2(y2 - y1, dx);
            double angle = rad / (System.Math.PI / 180);
            if (OutFlg)
            {
                return angle;
            }
            else
            {
                return rad;
            }
        }

        /// <summary>
        /// Maps a PCB item to the filter bit that controls its visibility or selection. Copper,
        /// dimensions, arrow text and via fan-outs all share the Dimension bit.
        /// </summary>
        static public BigInteger ChangeItemTypeToFillterType(Renrano.Data.PCB.AbstractData obj)
        {
            switch (obj.ItemType.ToBitType())
            {
                case Type.PCBItemType.BitType.Copper:
                case Type.PCBItemType.BitType.LengthDimension:
                case Type.PCBItemType.BitType.RectangleDimension:
                case Type.PCBItemType.BitType.CircleDimension:
                case Type.PCBItemType.BitType.PadDimension:
                case Type.PCBItemType.BitType.DistanceDimension:
                case Type.PCBItemType.BitType.AngleDimension:
                case Type.PCBItemType.BitType.CornerCDimension:
                case Type.PCBItemType.BitType.CornerRDimension:
                case Type.PCBItemType.BitType.FreeDimension:
                case Type.PCBItemType.BitType.ArrowText:
                case Type.PCBItemType.BitType.NetViaFanout:
                    return Type.PCBFilterType.Dimension.ToBit();
                case Type.PCBItemType.BitType.Line:
                    return Type.PCBFilterType.LineSegment.ToBit();
                case Type.PCBItemType.BitType.Rectangle:
                    return Type.PCBFilterType.Rectangle.ToBit();
                case Type.PCBItemType.BitType.Circle:
                    return Type.PCBFilterType.Circle.ToBit();
                case Type.PCBItemType.BitType.Arc:
                    return Type.PCBFilterType.Arc.ToBit();
                case Type.PCBItemType.BitType.Image:
                    return Type.PCBFilterType.Image.ToBit();
                case Type.PCBItemType.BitType.Route:
                case Type.PCBItemType.BitType.ArcRoute:
                case Type.PCBItemType.BitType.PolyRoute:
                case Type.PCBItemType.BitType.TearDrop:
                case Type.PCBItemType.BitType.Wire:
                    return Type.PCBFilterType.RouteSegment.ToBit();
                case Type.PCBItemType.BitType.StaticCopper:
                case Type.PCBItemType.BitType.DynamicCopper:
                    // Both copper item types are split by the object's SharedIsStatic flag, not by
                    // the item type itself.
                    bool isStatic = obj.SharedIsStatic;
                    if (isStatic)
                    {
                        return Type.PCBFilterType.CopperStatic.ToBit();
                    }
                    else
                    {
                        return Type.PCBFilterType.CopperDynamic.ToBit();
                    }
                case Type.PCBItemType.BitType.Cutout:
                    return Type.PCBFilterType.Cutout.ToBit();
                case Type.PCBItemType.BitType.FootPrint:
                    return Type.PCBFilterType.UnfixedFootPrint.ToBit();
                case Type.PCBItemType.BitType.PadStack:
                case Type.PCBItemType.BitType.RoundPad:
                case Type.PCBItemType.BitType.SquarePad:
                case Type.PCBItemType.BitType.OblongPad:
                case Type.PCBItemType.BitType.RectanglePad:
                case Type.PCBItemType.BitType.CustomPad:
                case Type.PCBItemType.BitType.ImitationPad:
                case Type.PCBItemType.BitType.DonutPad:
                case Type.PCBItemType.BitType.OctagonPad:
                    return Type.PCBFilterType.PadStack.ToBit();
                case Type.PCBItemType.BitType.ViaStack:
                    return Type.PCBFilterType.ViaStack.ToBit();
                case Type.PCBItemType.BitType.Text:
                    return Type.PCBFilterType.Text.ToBit();
                // Attribute text whose attribute is "REF-DES" uses the Reference filter; all other
                // attribute text uses AttributeText.
                case Type.PCBItemType.BitType.AttributeText:
                    if (obj.SharedAttribute == "REF-DES")
                        return Type.PCBFilterType.Reference.ToBit();
                    else
                        return Type.PCBFilterType.AttributeText.ToBit();
                case Type.PCBItemType.BitType.Rat:
                    return Type.PCBFilterType.Rat.ToBit();
                case Type.PCBItemType.BitType.ConnectionPoint:
                    return Type.PCBFilterType.ConnectionPoint.ToBit();
                case Type.PCBItemType.BitType.RestrictedArea:
                    return Type.PCBFilterType.RestrictedArea.ToBit();
                case Type.PCBItemType.BitType.RouteRestrictedArea:
                    return Type.PCBFilterType.RestrictedArea.ToBit();
                case Type.PCBItemType.BitType.DrillRestrictedArea:
                case Type.PCBItemType.BitType.ComponentRestrictedArea:
                    return Type.PCBFilterType.RestrictedArea.ToBit();
                case Type.PCBItemType.BitType.HeightLimitArea:
                    return Type.PCBFilterType.HeightLimitArea.ToBit();
                case Type.PCBItemType.BitType.DesignRuleArea:
                    return Type.PCBFilterType.DesignRuleArea.ToBit();
                case Type.PCBItemType.BitType.AssemblyArea:
                    return Type.PCBFilterType.AssemblyArea.ToBit();
                case Type.PCBItemType.BitType.Polygon:
                    return Type.PCBFilterType.Polygon.ToBit();
                // −1 as a BigInteger has every bit set, so DXF items match any filter mask.
                case Type.PCBItemType.BitType.DXF:
                    return (BigInteger)(-1);
                default:
                    // Unlisted item types stop in the debugger when one is attached and print their
                    // type, then get the same all-bits result as DXF.
                    if (System.Diagnostics.Debugger.IsAttached)
                        System.Diagnostics.Debugger.Break();
                    Console.WriteLine(obj.ItemType.ToString());
                    return (BigInteger)(-1);
            }
        }

        /// <summary>
        /// オイヒガの書式を除去する
        /// </summary>
        /// <param name="instr">原因置換対象文字列</param>
        /// <returns>変換後の文字列</returns>
        public static string ReplaceInvalidChars(string instr)
        {
            // The pattern matches any two characters that are each '^' or 'J' (for example "^J",
            // "JJ", "^^") and appends a space after the match. Example: "A^JB" becomes "A^J B".
            return Regex.Replace(instr, @"[\^J]{2}", @"$0 ");
        }
        #endregion

        /// <summary>
        /// ブロック挿入処理更新により、ズレて描画されないよう修正。                        
        /// </summary>
        public static double GetConvertBlockScale(double value, double scale)
        {
            // The absolute value makes a mirrored (negative) scale give a positive size. Example:
            // 2.0 with scale −1.5 gives 3.0.
            return Math.Abs(value * scale);
        }
    }


}
