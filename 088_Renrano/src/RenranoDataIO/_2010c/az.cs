/*
 * Declares the value sets of an older board attribute format as enums, reads attribute text into
 * them, and maps some of them onto Renrano.Type values, booleans or layer-name strings. Most
 * readers lowercase the text, accept it only when it exactly names a member, and otherwise return
 * a fallback chosen per enum. Each string-taking ConvBinToCept overload first calls the matching
 * reader and then maps the result through a switch, so its fallback is the reader's fallback
 * mapped onward. Nothing is cached or shared between calls, so the methods can be called in any
 * order. Several mappings are many-to-one.
 */
using Renrano;
using Renrano.Type;
using System;

namespace RenranoDataIO._2010c
{
    /// <summary>
    /// Members are matched by name after lowercasing in AA(string); a is both the zero value and
    /// the reader's fallback.
    /// </summary>
    public enum AA { a, c, d }
    public enum AngleDimMeasureType { degree, degree_60, arc_length }
    public enum ArrowDirection { inside, outside }
    public enum CompFuncType { circuit, jummper, noncircuit }
    public enum CompType { insert, smd, edgeconnector, noncircuit }
    public enum CondLayerType { posi, posinega, fullsurf, nowire }
    public enum CondPadstackPadStatusType { connect, noconnect, thermal, clearance, nopad }
    public enum DimArrowShape { none, ball, arrow, jis_arrow }
    public enum DimLeaderType { normal, bubble }
    public enum DimTextDirectionType { none, horizontal, plumb, parallel, vertical }
    public enum DimTextFrameRange { all, individual }
    public enum DimTextToleranceAlign { column, line, none }
    public enum DisplayMode { nowidth, empty, hatch, fill, mask }
    public enum DisplayPriorityPolicy { normal, reverse }
    public enum DrcModeType { on, off, error }
    public enum DrillType { normal, test_coupon, check }
    public enum ErrorLevel { modified, approved, falseerror, question, needmodify }
    public enum ErrorStatus { alive, dead, modified }
    public enum FilletDirection { forward, backward }
    public enum FilletType { straight, curved }
    public enum GroupSideType { both_sides, single_side }
    public enum Kind { hole, ovalhole, squarehole }
    public enum LayerMapType { a, b, a_thru, b_thru }
    public enum LineType { solid, dash, phantom, double_phantom }
    public enum LinearDimMeasureType { vector, vertical, horizontal }
    /// <summary>
    /// The only enum with upper-case member names, which is why its reader uppercases instead of
    /// lowercasing.
    /// </summary>
    public enum LockModeType { FIXED, COMPONENTFIXED, UNFIXED }
    public enum MeshShape { circle, square, diamond }
    public enum MsgLevel { normal, warning, error, other }
    public enum NetType { signal, power, ground, temporary }
    /// <summary>
    /// Read by NonCondLayerRelationType(string); undefined, the last member (value 14), is the
    /// fallback, not the zero value symbolmark.
    /// </summary>
    public enum NonCondLayerRelationType { symbolmark, solderresist, metalmask, heightlimit, comparea, mounter, wire_prohibit, placement_prohibit, via_prohibit, viahole_prohibit, thermal_shape, onlywire_prohibit, subconductive, dielectricarea, undefined }
    public enum NonCondLayerType { varianthole }
    public enum PenShepeType { circle, square, octagon }
    public enum PlacementSide { a, b, both }
    public enum PlatingType { plated, nonplated }
    public enum PropertyType { NoType, Integer, Floating, String }
    public enum SideType { a, b }
    public enum SolderingMethod { flow, reflow, reflow_2, none }
    /// <summary>
    /// The member spelled bigin is matched literally, so input text must spell it the same way to
    /// parse.
    /// </summary>
    public enum SplineMode { bigin, end }
    public enum SymbolTextType { none, reference, partname }
    public enum SymbolType { text, pad }
    public enum SystemLayerType { board_figure, padstack, layout_area, comp_group, comp_group_b, basepoint }
    public enum TanArcType { on, off, simple }
    public enum TextDirectionType { ltor, rtol, btot, ttob }
    public enum TextFlipType { none, x, y, xy }
    public enum TextJustifyType { lo_l, lo_c, lo_r, ce_l, ce_c, ce_r, up_l, up_c, up_r }
    public enum ThroughMode { through, nonthrough }
    /// <summary>
    /// dbunit and unknown are kept apart so a reader can tell absent text from unrecognised text.
    /// </summary>
    public enum UnitType { mm, inch, mil, micron, dbunit, unknown }
    public enum WindowType { main, sub1 }
    public enum WirebondType { normal, barechip, wirebond }

    /// <summary>
    /// undefined is the reader's fallback and also maps to its own name in
    /// ConvBinToCeptFPLayerName.
    /// </summary>
    public enum FootprintLayerType { conductive, symbolmark, solderresist, metalmask, comparea, mounter, hole, prohibit, varianthole, undefined }

    /// <summary>
    /// Turns the text values of the older board format into this namespace's enums and maps them
    /// onto Renrano.Type values. Every reader is total: null, empty or unknown text gives a fixed
    /// default and never throws, so each reader's fallback value decides what a missing attribute
    /// becomes.
    /// </summary>
    internal sealed class BinEnumConverter
    {
        /// <summary>
        /// For example "C" lowercases to "c" and gives c, while " c" with padding, or the digit
        /// string "1", names no member and gives a.
        /// </summary>
        public static AA AA(string s)
        {
            // The null/empty check must come first: calling ToLower on null would throw
            // NullReferenceException.
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                // Enum.IsDefined with a string compares member names case-sensitively, so the
                // lowercasing above is what makes mixed-case input match; checking first also
                // keeps Enum.Parse from throwing ArgumentException on unknown names.
                if (Enum.IsDefined(typeof(AA), s)) return (AA)Enum.Parse(typeof(AA), s);
            }
            // The namespace qualification makes AA refer to the enum rather than to this method of
            // the same name; every reader below qualifies its fallback the same way.
            return _2010c.AA.a;
        }
        /// <summary>
        /// Absent and unrecognised text are told apart: "" or null gives dbunit (value 4), "MM"
        /// gives mm, and non-empty "cm" gives unknown.
        /// </summary>
        public static UnitType UnitType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(UnitType), s)) return (UnitType)Enum.Parse(typeof(UnitType), s);
                // Returned only for non-empty text that names no member, unlike the dbunit
                // fallback below.
                return _2010c.UnitType.unknown;
            }
            return _2010c.UnitType.dbunit;
        }
        public static Renrano.Type.UnitType ConvBinToCept(string s)
        {
            // For example "Inch" becomes inch and then Renrano.Type.UnitType.inch; "" becomes
            // dbunit and then mm.
            return ConvBinToCept(UnitType(s));
        }
        /// <summary>
        /// Only the unit type is chosen; no coordinate value is rescaled here. mm, dbunit, micron
        /// and unknown all fall to the mm branch, so "micron" text yields mm.
        /// </summary>
        public static Renrano.Type.UnitType ConvBinToCept(UnitType type)
        {
            switch (type)
            {
                case _2010c.UnitType.inch: return Renrano.Type.UnitType.inch;
                case _2010c.UnitType.mil: return Renrano.Type.UnitType.mil;
                case _2010c.UnitType.mm:
                case _2010c.UnitType.dbunit:
                default: return Renrano.Type.UnitType.mm;
            }
        }
        /// <summary>
        /// Unlike the enum-name readers, the accepted texts come from three bn.bef calls, not from
        /// member names, so a renamed member would still parse the same way; any other text, or
        /// null/empty, gives NoType.
        /// </summary>
        public static PropertyType PropertyType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                // A separate local keeps s unchanged; each comparison is exact and ordinal against
                // the lowercased text.
                string lower = s.ToLower();
                if (lower == bn.bef(34441)) return _2010c.PropertyType.Integer;
                if (lower == bn.bef(34435)) return _2010c.PropertyType.Floating;
                if (lower == bn.bef(34557)) return _2010c.PropertyType.String;
            }
            return _2010c.PropertyType.NoType;
        }
        /// <summary>
        /// Fallback ltor is also the zero value, so a missing attribute and
        /// default(TextDirectionType) agree.
        /// </summary>
        public static TextDirectionType TextDirectionType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(TextDirectionType), s)) return (TextDirectionType)Enum.Parse(typeof(TextDirectionType), s);
            }
            return _2010c.TextDirectionType.ltor;
        }
        /// <summary>
        /// Each name's first part gives the vertical position (lo, ce, up) and the second the
        /// horizontal one (l, c, r), as the mapping below shows; missing text gives lo_l.
        /// </summary>
        public static TextJustifyType TextJustifyType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(TextJustifyType), s)) return (TextJustifyType)Enum.Parse(typeof(TextJustifyType), s);
            }
            return _2010c.TextJustifyType.lo_l;
        }
        public static Renrano.Type.Align ConvBinToCeptAlign(string s)
        {
            // For example "CE_R" lowercases to ce_r and maps to RightCenter, while "" falls back
            // to lo_l and maps to LeftBottom.
            return ConvBinToCept(TextJustifyType(s));
        }
        /// <summary>
        /// A one-to-one mapping of all nine members; the default branch is reached only by cast
        /// values outside the named members.
        /// </summary>
        public static Renrano.Type.Align ConvBinToCept(TextJustifyType type)
        {
            switch (type)
            {
                case _2010c.TextJustifyType.up_r: return Renrano.Type.Align.RightTop;
                case _2010c.TextJustifyType.ce_r: return Renrano.Type.Align.RightCenter;
                case _2010c.TextJustifyType.lo_r: return Renrano.Type.Align.RightBottom;
                case _2010c.TextJustifyType.up_c: return Renrano.Type.Align.MiddleTop;
                case _2010c.TextJustifyType.ce_c: return Renrano.Type.Align.MiddleCenter;
                case _2010c.TextJustifyType.lo_c: return Renrano.Type.Align.MiddleBottom;
                case _2010c.TextJustifyType.up_l: return Renrano.Type.Align.LeftTop;
                case _2010c.TextJustifyType.ce_l: return Renrano.Type.Align.LeftCenter;
                // lo_l shares the default branch, so it and any unnamed value both become
                // LeftBottom.
                case _2010c.TextJustifyType.lo_l:
                default: return Renrano.Type.Align.LeftBottom;
            }
        }
        public static DimensionTextAlignType ConvBinToCeptTextAlignType(string s)
        {
            return ConvBinToCeptTextAlignType(TextJustifyType(s));
        }
        /// <summary>
        /// Only the vertical part decides the result: the three ce_* members give LineCenter and
        /// the other six give LineTop, so up_r and lo_l both yield LineTop.
        /// </summary>
        public static DimensionTextAlignType ConvBinToCeptTextAlignType(TextJustifyType type)
        {
            switch (type)
            {
                case _2010c.TextJustifyType.ce_l:
                case _2010c.TextJustifyType.ce_c:
                case _2010c.TextJustifyType.ce_r:
                    return DimensionTextAlignType.LineCenter;
                default: return DimensionTextAlignType.LineTop;
            }
        }
        /// <summary>
        /// Fallback none is the zero value, meaning no flip is applied when the attribute is
        /// missing.
        /// </summary>
        public static TextFlipType TextFlipType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(TextFlipType), s)) return (TextFlipType)Enum.Parse(typeof(TextFlipType), s);
            }
            return _2010c.TextFlipType.none;
        }
        /// <summary>
        /// Fallback undefined is the last member (value 9), not the zero value conductive.
        /// </summary>
        public static FootprintLayerType FootprintLayerType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(FootprintLayerType), s)) return (FootprintLayerType)Enum.Parse(typeof(FootprintLayerType), s);
            }
            return _2010c.FootprintLayerType.undefined;
        }
        public static string ConvBinToCeptFPLayerName(string s)
        {
            // For example "Mounter" parses to mounter, which has no case below and comes back as
            // the text "mounter".
            return ConvBinToCeptFPLayerName(FootprintLayerType(s));
        }
        /// <summary>
        /// Seven members get a name from bn.bef; mounter, varianthole and undefined fall to
        /// ToString, which returns the member name itself.
        /// </summary>
        public static string ConvBinToCeptFPLayerName(FootprintLayerType type)
        {
            switch (type)
            {
                case _2010c.FootprintLayerType.symbolmark: return bn.bef(34542);
                case _2010c.FootprintLayerType.conductive: return bn.bef(34533);
                case _2010c.FootprintLayerType.solderresist: return bn.bef(34524);
                case _2010c.FootprintLayerType.metalmask: return bn.bef(34517);
                case _2010c.FootprintLayerType.comparea: return bn.bef(34507);
                case _2010c.FootprintLayerType.hole: return bn.bef(34498);
                case _2010c.FootprintLayerType.prohibit: return bn.bef(47416);
                // undefined becomes the text "undefined"; a cast value outside the named members
                // would become its number as text.
                case _2010c.FootprintLayerType.undefined:
                default: return type.ToString();
            }
        }
        public static DimTextFrameRange DimTextFrameRange(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(DimTextFrameRange), s)) return (DimTextFrameRange)Enum.Parse(typeof(DimTextFrameRange), s);
            }
            // Fallback all is the zero value.
            return _2010c.DimTextFrameRange.all;
        }
        /// <summary>
        /// Fallback simple (value 2) is neither the zero value on nor off, so a missing attribute
        /// does not read as on.
        /// </summary>
        public static TanArcType TanArcType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(TanArcType), s)) return (TanArcType)Enum.Parse(typeof(TanArcType), s);
            }
            return _2010c.TanArcType.simple;
        }
        public static FilletType FilletType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(FilletType), s)) return (FilletType)Enum.Parse(typeof(FilletType), s);
            }
            // Fallback straight is the zero value.
            return _2010c.FilletType.straight;
        }
        public static FilletDirection FilletDirection(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(FilletDirection), s)) return (FilletDirection)Enum.Parse(typeof(FilletDirection), s);
            }
            // Fallback forward is the zero value.
            return _2010c.FilletDirection.forward;
        }
        /// <summary>
        /// Text "begin" names no member but still yields bigin through the fallback, while "end"
        /// parses to end.
        /// </summary>
        public static SplineMode SplineMode(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(SplineMode), s)) return (SplineMode)Enum.Parse(typeof(SplineMode), s);
            }
            return _2010c.SplineMode.bigin;
        }
        public static ArrowDirection ArrowDirection(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(ArrowDirection), s)) return (ArrowDirection)Enum.Parse(typeof(ArrowDirection), s);
            }
            // Fallback inside maps to DimensionArrowAlignType.Inner in
            // ConvBinToCeptArrowAlignType.
            return _2010c.ArrowDirection.inside;
        }
        public static DimensionArrowAlignType ConvBinToCeptArrowAlignType(string s)
        {
            return ConvBinToCeptArrowAlignType(ArrowDirection(s));
        }
        /// <summary>
        /// Only outside gives Outer; inside and any unnamed value give Inner.
        /// </summary>
        public static DimensionArrowAlignType ConvBinToCeptArrowAlignType(ArrowDirection direction)
        {
            switch (direction)
            {
                case _2010c.ArrowDirection.outside: return DimensionArrowAlignType.Outer;
                case _2010c.ArrowDirection.inside:
                default: return DimensionArrowAlignType.Inner;
            }
        }
        public static DimTextDirectionType DimTextDirectionType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(DimTextDirectionType), s)) return (DimTextDirectionType)Enum.Parse(typeof(DimTextDirectionType), s);
            }
            // Fallback none maps to AngleDimension in ConvBinToCeptTipe.
            return _2010c.DimTextDirectionType.none;
        }
        public static DimensionTextAngleType ConvBinToCeptTipe(string s)
        {
            return ConvBinToCeptTipe(DimTextDirectionType(s));
        }
        /// <summary>
        /// horizontal gives Angle0 and plumb gives Angle90; none, parallel and vertical all give
        /// AngleDimension, so "vertical" text does not yield Angle90.
        /// </summary>
        public static DimensionTextAngleType ConvBinToCeptTipe(DimTextDirectionType direction)
        {
            switch (direction)
            {
                case _2010c.DimTextDirectionType.horizontal: return DimensionTextAngleType.Angle0;
                case _2010c.DimTextDirectionType.plumb: return DimensionTextAngleType.Angle90;
                case _2010c.DimTextDirectionType.none:
                case _2010c.DimTextDirectionType.parallel:
                case _2010c.DimTextDirectionType.vertical:
                default:
                    return DimensionTextAngleType.AngleDimension;
            }
        }
        public static DimTextToleranceAlign DimTextToleranceAlign(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(DimTextToleranceAlign), s)) return (DimTextToleranceAlign)Enum.Parse(typeof(DimTextToleranceAlign), s);
            }
            // Fallback none is the last member (value 2), not the zero value column.
            return _2010c.DimTextToleranceAlign.none;
        }
        public static DimArrowShape DimArrowShape(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(DimArrowShape), s)) return (DimArrowShape)Enum.Parse(typeof(DimArrowShape), s);
            }
            // Fallback none is the zero value.
            return _2010c.DimArrowShape.none;
        }
        public static DimLeaderType DimLeaderType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(DimLeaderType), s)) return (DimLeaderType)Enum.Parse(typeof(DimLeaderType), s);
            }
            // Fallback normal is the zero value.
            return _2010c.DimLeaderType.normal;
        }
        public static AngleDimMeasureType AngleDimMeasureType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(AngleDimMeasureType), s)) return (AngleDimMeasureType)Enum.Parse(typeof(AngleDimMeasureType), s);
            }
            // Fallback degree is the zero value; degree_60 and arc_length parse only from exact
            // names.
            return _2010c.AngleDimMeasureType.degree;
        }
        public static LinearDimMeasureType LinearDimMeasureType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(LinearDimMeasureType), s)) return (LinearDimMeasureType)Enum.Parse(typeof(LinearDimMeasureType), s);
            }
            // Fallback vector maps to LengthDimensionType.Linear below.
            return _2010c.LinearDimMeasureType.vector;
        }
        public static LengthDimensionType ConvBinToCeptLengthDimensionType(string s)
        {
            return ConvBinToCeptLengthDimensionType(LinearDimMeasureType(s));
        }
        /// <summary>
        /// vector and the default branch both give Linear, so "" and "vector" both yield Linear.
        /// </summary>
        public static LengthDimensionType ConvBinToCeptLengthDimensionType(LinearDimMeasureType type)
        {
            switch (type)
            {
                case _2010c.LinearDimMeasureType.vector: return LengthDimensionType.Linear;
                case _2010c.LinearDimMeasureType.vertical: return LengthDimensionType.Vertical;
                case _2010c.LinearDimMeasureType.horizontal: return LengthDimensionType.Horizontal;
                default:
                    return LengthDimensionType.Linear;
            }
        }
        public static LineType LineType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(LineType), s)) return (LineType)Enum.Parse(typeof(LineType), s);
            }
            // Fallback solid is the zero value and maps to Renrano.Type.LineType.Solid.
            return _2010c.LineType.solid;
        }
        public static Renrano.Type.LineType ConvBinToCeptType(string s)
        {
            return ConvBinToCeptType(LineType(s));
        }
        /// <summary>
        /// phantom gives DashDot and double_phantom gives DashDotDot; solid and any unnamed value
        /// give Solid.
        /// </summary>
        public static Renrano.Type.LineType ConvBinToCeptType(LineType type)
        {
            switch (type)
            {
                case _2010c.LineType.dash: return Renrano.Type.LineType.Dash;
                case _2010c.LineType.phantom: return Renrano.Type.LineType.DashDot;
                case _2010c.LineType.double_phantom: return Renrano.Type.LineType.DashDotDot;
                case _2010c.LineType.solid:
                default:
                    return Renrano.Type.LineType.Solid;
            }
        }
        public static PenShepeType PenShepeType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(PenShepeType), s)) return (PenShepeType)Enum.Parse(typeof(PenShepeType), s);
            }
            // Fallback circle is the zero value and maps to LineCapType.Circle.
            return _2010c.PenShepeType.circle;
        }
        public static LineCapType ConvBinToCeptShape(string s)
        {
            return ConvBinToCeptShape(PenShepeType(s));
        }
        /// <summary>
        /// Only square gives LineCapType.Square; circle and octagon both give Circle, so octagon's
        /// shape is not kept.
        /// </summary>
        public static LineCapType ConvBinToCeptShape(PenShepeType type)
        {
            switch (type)
            {
                case _2010c.PenShepeType.square: return LineCapType.Square;
                case _2010c.PenShepeType.circle:
                case _2010c.PenShepeType.octagon:
                default: return LineCapType.Circle;
            }
        }
        public static DrillType DrillType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(DrillType), s)) return (DrillType)Enum.Parse(typeof(DrillType), s);
            }
            // Fallback normal is the zero value.
            return _2010c.DrillType.normal;
        }
        public static PlatingType PlatingType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(PlatingType), s)) return (PlatingType)Enum.Parse(typeof(PlatingType), s);
            }
            // Fallback plated means a missing attribute counts as plated.
            return _2010c.PlatingType.plated;
        }
        public static bool ConvBinToCeptPlatingType(string s)
        {
            return ConvBinToCeptPlatingType(PlatingType(s));
        }
        /// <summary>
        /// true means plated: "" or "plated" gives true, "nonplated" gives false.
        /// </summary>
        public static bool ConvBinToCeptPlatingType(PlatingType type)
        {
            return (type == _2010c.PlatingType.plated);
        }
        public static ThroughMode ThroughMode(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(ThroughMode), s)) return (ThroughMode)Enum.Parse(typeof(ThroughMode), s);
            }
            // Fallback nonthrough (value 1) is not the zero value through.
            return _2010c.ThroughMode.nonthrough;
        }
        public static bool ConvBinToCeptThroughMode(string s)
        {
            return ConvBinToCeptThroughMode(ThroughMode(s));
        }
        /// <summary>
        /// Returns true for nonthrough: "through" gives false, while "nonthrough", "" and
        /// unrecognised text all give true.
        /// </summary>
        public static bool ConvBinToCeptThroughMode(ThroughMode type)
        {
            return (type == _2010c.ThroughMode.nonthrough);
        }
        public static DrcModeType DrcModeType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(DrcModeType), s)) return (DrcModeType)Enum.Parse(typeof(DrcModeType), s);
            }
            // Fallback off (value 1) is not the zero value on, so a missing attribute reads as
            // off.
            return _2010c.DrcModeType.off;
        }
        public static SideType SideType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(SideType), s)) return (SideType)Enum.Parse(typeof(SideType), s);
            }
            // Fallback a is the zero value.
            return _2010c.SideType.a;
        }
        /// <summary>
        /// For example "fixed" uppercases to FIXED and "componentFixed" to COMPONENTFIXED; missing
        /// or unknown text gives UNFIXED (value 2).
        /// </summary>
        public static LockModeType LockModeType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                // Uppercasing here matches the enum's upper-case member names, since IsDefined is
                // case-sensitive.
                s = s.ToUpper();
                if (Enum.IsDefined(typeof(LockModeType), s)) return (LockModeType)Enum.Parse(typeof(LockModeType), s);
            }
            return _2010c.LockModeType.UNFIXED;
        }
        public static GroupSideType GroupSideType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(GroupSideType), s)) return (GroupSideType)Enum.Parse(typeof(GroupSideType), s);
            }
            // Fallback both_sides is the zero value.
            return _2010c.GroupSideType.both_sides;
        }
        public static NetType NetType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(NetType), s)) return (NetType)Enum.Parse(typeof(NetType), s);
            }
            // Fallback signal is the zero value.
            return _2010c.NetType.signal;
        }
        public static SystemLayerType SystemLayerType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(SystemLayerType), s)) return (SystemLayerType)Enum.Parse(typeof(SystemLayerType), s);
            }
            // Fallback board_figure maps through bn.bef(47408) in ConvBinToCeptSystemLayerName.
            return _2010c.SystemLayerType.board_figure;
        }
        public static string ConvBinToCeptSystemLayerName(string s)
        {
            return ConvBinToCeptSystemLayerName(SystemLayerType(s));
        }
        /// <summary>
        /// comp_group and comp_group_b pass the same argument to bn.bef, so both sides share one
        /// name; layout_area and basepoint fall to ToString and return their member names.
        /// </summary>
        public static string ConvBinToCeptSystemLayerName(SystemLayerType type)
        {
            switch (type)
            {
                case _2010c.SystemLayerType.board_figure: return bn.bef(47408);
                case _2010c.SystemLayerType.padstack: return bn.bef(47414);
                case _2010c.SystemLayerType.comp_group: return bn.bef(47393);
                case _2010c.SystemLayerType.comp_group_b: return bn.bef(47393);
                default: return type.ToString();
            }
        }
        public static SymbolTextType SymbolTextType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(SymbolTextType), s)) return (SymbolTextType)Enum.Parse(typeof(SymbolTextType), s);
            }
            // Fallback none is the zero value.
            return _2010c.SymbolTextType.none;
        }
        /// <summary>
        /// The enum has one member, which is also the fallback, so every input returns varianthole.
        /// </summary>
        public static NonCondLayerType NonCondLayerType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(NonCondLayerType), s)) return (NonCondLayerType)Enum.Parse(typeof(NonCondLayerType), s);
            }
            return _2010c.NonCondLayerType.varianthole;
        }
        public static string ConvBinToCeptNonCondLayerType(string s)
        {
            return ConvBinToCeptNonCondLayerType(NonCondLayerType(s));
        }
        /// <summary>
        /// Given the reader above, only a cast value outside the named member reaches the default
        /// branch, and ToString then returns its number as text, such as "5".
        /// </summary>
        public static string ConvBinToCeptNonCondLayerType(NonCondLayerType type)
        {
            switch (type)
            {
                case _2010c.NonCondLayerType.varianthole: return bn.bef(47384);
                default: return type.ToString();
            }
        }
        public static CondLayerType CondLayerType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(CondLayerType), s)) return (CondLayerType)Enum.Parse(typeof(CondLayerType), s);
            }
            // Fallback posi is the zero value.
            return _2010c.CondLayerType.posi;
        }
        public static SolderingMethod SolderingMethod(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(SolderingMethod), s)) return (SolderingMethod)Enum.Parse(typeof(SolderingMethod), s);
            }
            // Fallback none is the last member (value 3), not flow.
            return _2010c.SolderingMethod.none;
        }
        public static NonCondLayerRelationType NonCondLayerRelationType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(NonCondLayerRelationType), s)) return (NonCondLayerRelationType)Enum.Parse(typeof(NonCondLayerRelationType), s);
            }
            return _2010c.NonCondLayerRelationType.undefined;
        }
        public static string ConvBinToCeptNonCondLayerRelationType(string s)
        {
            return ConvBinToCeptNonCondLayerRelationType(NonCondLayerRelationType(s));
        }
        /// <summary>
        /// Four members get their own bn.bef name and seven share one; thermal_shape, mounter,
        /// subconductive and undefined fall to ToString and return their member names.
        /// </summary>
        public static string ConvBinToCeptNonCondLayerRelationType(NonCondLayerRelationType type)
        {
            switch (type)
            {
                case _2010c.NonCondLayerRelationType.symbolmark: return bn.bef(47390);
                case _2010c.NonCondLayerRelationType.solderresist: return bn.bef(47381);
                case _2010c.NonCondLayerRelationType.metalmask: return bn.bef(47370);
                case _2010c.NonCondLayerRelationType.comparea: return bn.bef(47360);
                // These seven members all pass the same argument to bn.bef and so end up with one
                // shared name.
                case _2010c.NonCondLayerRelationType.wire_prohibit:
                case _2010c.NonCondLayerRelationType.placement_prohibit:
                case _2010c.NonCondLayerRelationType.via_prohibit:
                case _2010c.NonCondLayerRelationType.viahole_prohibit:
                case _2010c.NonCondLayerRelationType.heightlimit:
                case _2010c.NonCondLayerRelationType.onlywire_prohibit:
                case _2010c.NonCondLayerRelationType.dielectricarea:
                    return bn.bef(47483);
                // undefined becomes the text "undefined", so unknown input text ends up as that
                // string.
                case _2010c.NonCondLayerRelationType.undefined:
                default: return type.ToString();
            }
        }
        public static LayerMapType LayerMapType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(LayerMapType), s)) return (LayerMapType)Enum.Parse(typeof(LayerMapType), s);
            }
            // Fallback a is the zero value.
            return _2010c.LayerMapType.a;
        }
        public static CondPadstackPadStatusType CondPadstackPadStatusType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(CondPadstackPadStatusType), s)) return (CondPadstackPadStatusType)Enum.Parse(typeof(CondPadstackPadStatusType), s);
            }
            // Fallback noconnect (value 1) is not the zero value connect.
            return _2010c.CondPadstackPadStatusType.noconnect;
        }
        public static ErrorLevel ErrorLevel(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(ErrorLevel), s)) return (ErrorLevel)Enum.Parse(typeof(ErrorLevel), s);
            }
            // Fallback modified is the zero value here.
            return _2010c.ErrorLevel.modified;
        }
        public static ErrorStatus ErrorStatus(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(ErrorStatus), s)) return (ErrorStatus)Enum.Parse(typeof(ErrorStatus), s);
            }
            // Fallback modified is value 2 in this enum, unlike ErrorLevel where modified is value
            // 0.
            return _2010c.ErrorStatus.modified;
        }
        public static MsgLevel MsgLevel(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(MsgLevel), s)) return (MsgLevel)Enum.Parse(typeof(MsgLevel), s);
            }
            // Fallback normal is the zero value.
            return _2010c.MsgLevel.normal;
        }
        public static MeshShape MeshShape(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(MeshShape), s)) return (MeshShape)Enum.Parse(typeof(MeshShape), s);
            }
            // Fallback circle maps to PlanePatternType.Round.
            return _2010c.MeshShape.circle;
        }
        public static PlanePatternType ConvBinToCeptPlanePatternType(string s)
        {
            return ConvBinToCeptPlanePatternType(MeshShape(s));
        }
        /// <summary>
        /// square gives Square and diamond gives Rhombus; circle and any unnamed value give Round.
        /// </summary>
        public static PlanePatternType ConvBinToCeptPlanePatternType(MeshShape type)
        {
            switch (type)
            {
                case _2010c.MeshShape.square: return PlanePatternType.Square;
                case _2010c.MeshShape.diamond: return PlanePatternType.Rhombus;
                case _2010c.MeshShape.circle:
                default: return PlanePatternType.Round;
            }
        }
        /// <summary>
        /// A plain flag test with no enum: only text whose lowercase form equals the one bn.bef
        /// string gives true; null, empty and all other text give false.
        /// </summary>
        public static bool IsOn(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                if (s.ToLower() == bn.bef(47475)) return true;
            }
            return false;
        }
        public static DisplayMode DisplayMode(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(DisplayMode), s)) return (DisplayMode)Enum.Parse(typeof(DisplayMode), s);
            }
            // Fallback fill is value 3, not the zero value nowidth.
            return _2010c.DisplayMode.fill;
        }
        public static WindowType WindowType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(WindowType), s)) return (WindowType)Enum.Parse(typeof(WindowType), s);
            }
            // Fallback main is the zero value.
            return _2010c.WindowType.main;
        }
        public static DisplayPriorityPolicy DisplayPriorityPolicy(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(DisplayPriorityPolicy), s)) return (DisplayPriorityPolicy)Enum.Parse(typeof(DisplayPriorityPolicy), s);
            }
            // Fallback normal is the zero value.
            return _2010c.DisplayPriorityPolicy.normal;
        }
        public static PlacementSide PlacementSide(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(PlacementSide), s)) return (PlacementSide)Enum.Parse(typeof(PlacementSide), s);
            }
            // Fallback both (value 2) is neither side a nor side b.
            return _2010c.PlacementSide.both;
        }
        /// <summary>
        /// Member jummper is matched as spelled, so "jumper" text names no member and falls back to
        /// circuit.
        /// </summary>
        public static CompFuncType CompFuncType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(CompFuncType), s)) return (CompFuncType)Enum.Parse(typeof(CompFuncType), s);
            }
            return _2010c.CompFuncType.circuit;
        }
        public static Kind Kind(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(Kind), s)) return (Kind)Enum.Parse(typeof(Kind), s);
            }
            // Fallback hole is the zero value.
            return _2010c.Kind.hole;
        }
        public static SymbolType SymbolType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(SymbolType), s)) return (SymbolType)Enum.Parse(typeof(SymbolType), s);
            }
            // Fallback text is the zero value.
            return _2010c.SymbolType.text;
        }
        public static CompType CompType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(CompType), s)) return (CompType)Enum.Parse(typeof(CompType), s);
            }
            // Fallback noncircuit is value 3, while default(CompType) is insert; a missing
            // attribute and an unset field differ.
            return _2010c.CompType.noncircuit;
        }
        public static WirebondType WirebondType(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                s = s.ToLower();
                if (Enum.IsDefined(typeof(WirebondType), s)) return (WirebondType)Enum.Parse(typeof(WirebondType), s);
            }
            // Fallback normal is the zero value.
            return _2010c.WirebondType.normal;
        }
    }
}
