/*
 * Parses tokens out of Gerber and drill command text and computes bounding rectangles, in the
 * integer unit produced by UnitConverterD, for drill holes and for RS274X drawing elements. The
 * string helpers split a command line into numeric fields, letter codes or letter-number pairs.
 * The element overload of GetArea walks the elements in order and keeps the previous one, so each
 * line or arc is measured from its start point. It looks up apertures by D code, converts sizes by
 * each element's unit, and widens four running extremes that start at the long limits.
 * FunctionMacro supplies one box per macro primitive and Arc2Segment turns an arc into sampled
 * points. An extreme still at its starting limit means nothing was measured, and the result is
 * then RectangleL.Empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using Renrano.Data.Gerber.NC;
using Renrano.Data.Gerber.RS274X;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Calc;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Math = System.Math;

namespace Renrano.Data.Gerber
{
    /// <summary>
    /// Has no fields or instance members; every method is static and keeps its state in locals, so
    /// calls need no particular order.
    /// </summary>
    public class DataAnalysis
    {
        /// <summary>
        ///     文字列を抜き出す
        /// </summary>
        public static string[] GetParams(string str)
        {
            // Splits on runs of letters, '*', '|' and spaces and drops the empty pieces, leaving
            // the numeric fields; e.g. "X100Y-200*" gives "100" and "-200".
            return Regex
                .Split(str, "[a-z|*| ]+", RegexOptions.IgnoreCase)
                .Where(a => a != "")
                .ToArray();
        }

        /// <summary>
        ///     文字列を抜き出す
        /// </summary>
        public static string[] GetCodes(string str)
        {
            // The opposite split: runs of digits, signs, '|' and spaces are removed, leaving the
            // letter codes; e.g. "G01X100Y-200D01*" gives G, X, Y, D and "*". '.' is not in the
            // class, so a decimal point is left as a piece of its own.
            return Regex
                .Split(str, "[-|+|0-9| ]+", RegexOptions.IgnoreCase)
                .Where(a => a != "")
                .ToArray();
        }

        /// <summary>
        ///     パラメータを抜き出す
        /// </summary>
        public static string[] GetCommands(string str)
        {
            // Because the pattern is a capture group, Regex.Split keeps each matched letter-number
            // pair in the result, and the empty or single-space pieces between pairs are filtered
            // out; e.g. "X100Y-200D01*" gives X100, Y-200, D01 and "*".
            return Regex
                .Split(str, @"([a-z|*]+[-|+|0-9|.]+)", RegexOptions.IgnoreCase)
                .Where(a => a != "" && a != " ")
                .ToArray();
        }

        /// <summary>
        ///     RS274Xフォーマット(x=*)なマスパラメータ命令列ならtrue
        /// </summary>
        public static bool IsRS274XMassParamLine(string str)
        {
            // The match is case-sensitive and anchored at the start, so the line must begin with
            // '%' followed by at least one digit, capital letter, '*' or '|'; "%FSLAX24Y24*%" is
            // true, while "%" alone or "%fs" is false.
            return Regex.IsMatch(str,@"^%[0-9|A-Z|*]+");
        }

        /// <summary>
        ///     領域を計算する
        /// </summary>
        public static RectangleL GetArea(IList<DrillObject> objs)
        {
            // The extremes start at the opposite long limits so the first object replaces them;
            // topMax and topMin hold the largest and smallest Y.
            long rightMax= long.MinValue;
            long leftMin = long.MaxValue;
            long topMax = long.MinValue;
            long topMin = long.MaxValue;

            foreach (DrillObject item in objs)
            {
                // Each drill is treated as a square of side Size around its centre, with Size
                // halved by integer division; e.g. X=100, Y=50, Size=20 spans 90..110 in X and
                // 40..60 in Y.
                rightMax = Math.Max(item.X + item.Size / 2, rightMax);
                leftMin = Math.Min(item.X - item.Size / 2, leftMin);
                topMax = Math.Max(item.Y + item.Size / 2, topMax);
                topMin = Math.Min(item.Y - item.Size / 2, topMin);
            }

            // A limit that was never touched means the list was empty, so there is no area.
            if (rightMax == long.MinValue)
                return RectangleL.Empty;
            if (leftMin == long.MaxValue)
                return RectangleL.Empty;
            if (topMax == long.MinValue)
                return RectangleL.Empty;
            if (topMin == long.MaxValue)
                return RectangleL.Empty;

            // The smallest Y becomes the rectangle's Top and the height runs toward larger Y; the
            // example above yields (90, 40, 20, 20).
            return new RectangleL(leftMin, topMin, rightMax - leftMin, topMax - topMin);
        }

        /// <summary>
        ///     領域を計算する
        /// </summary>
        public static RectangleL GetArea(DrillObject obj)
        {
            long rightMax = long.MinValue;
            long leftMin = long.MaxValue;
            long topMax = long.MinValue;
            long topMin = long.MaxValue;

            // Uses the same square-around-centre rule as the list overload for a single drill; the
            // checks below return Empty only if an edge lands exactly on a long limit.
            rightMax = Math.Max(obj.X + obj.Size / 2, rightMax);
            leftMin = Math.Min(obj.X - obj.Size / 2, leftMin);
            topMax = Math.Max(obj.Y + obj.Size / 2, topMax);
            topMin = Math.Min(obj.Y - obj.Size / 2, topMin);

            if (rightMax == long.MinValue)
                return RectangleL.Empty;
            if (leftMin == long.MaxValue)
                return RectangleL.Empty;
            if (topMax == long.MinValue)
                return RectangleL.Empty;
            if (topMin == long.MaxValue)
                return RectangleL.Empty;

            return new RectangleL(leftMin, topMin, rightMax - leftMin, topMax - topMin);
        }

        /// <summary>
        ///     領域を計算する
        /// </summary>
        /// <param name="data"></param>
        /// <param name="apertuerMacroDictionary"></param>
        /// <param name="dictionary"></param>
        /// <returns></returns>
        public static RectangleL GetArea(RS274XElement[] data, ApertuerMacroDictionary apertuerMacroDictionary,
            Dictionary<string, AbstractAperture> dictionary)
        {
            long rightMax = long.MinValue;
            long leftMin = long.MaxValue;
            long topMax = long.MinValue;
            long topMin = long.MaxValue;

            // data must hold at least one element, and the first element's Fill flag decides how
            // the whole array is measured: as flashes and stroked paths, or as one filled outline.
            if (!data[0].Fill)
            {
                // Holds the previous element, because a line or arc starts where the previous
                // element ended.
                RS274XElement oldEle = null;
                foreach (RS274XElement ele in data)
                {
                    // A flash, or the first element whatever its type, is measured by the aperture
                    // shape at its own position; every later non-flash element is treated as a
                    // stroke from oldEle.
                    if (ele.ObjType == OBJECT_TYPE.FLASH || oldEle == null)
                    {
                        // An unknown D code abandons the whole calculation and returns Empty, not
                        // just this one element.
                        if (!dictionary.ContainsKey(ele.D_Code))
                            return RectangleL.Empty;
                        var ap = dictionary[ele.D_Code];
                        long height = 0;
                        long width = 0;
                        long radius = 0;
                        switch (ap.ApertureType)
                        {
                            // Polygon apertures add nothing to the extremes.
                            case APERTURE_TYPE.POLYGON:

                                break;

                            case APERTURE_TYPE.CIRCLE:

                                // With a unit other than MM or INCH the radius stays 0, so only
                                // the centre point is counted; the rectangle case below behaves
                                // the same way with its width and height.
                                switch (ele.SetupSetting.Unit)
                                {
                                    case UNIT.MM:

                                        radius = UnitConverterD.Mm2Du(ap.Diameter) / 2;
                                        break;

                                    case UNIT.INCH:

                                        radius = UnitConverterD.Inch2Du(ap.Diameter) / 2;
                                        break;
                                }

                                rightMax = Math.Max(ele.X_ADJ + radius, rightMax);
                                leftMin = Math.Min(ele.X_ADJ - radius, leftMin);
                                topMax = Math.Max(ele.Y_ADJ + radius, topMax);
                                topMin = Math.Min(ele.Y_ADJ - radius, topMin);
                                break;

                            case APERTURE_TYPE.RECTANGLE:
                            case APERTURE_TYPE.OVAL:

                                switch (ele.SetupSetting.Unit)
                                {
                                    case UNIT.MM:

                                        width = UnitConverterD.Mm2Du(ap.Width);
                                        height = UnitConverterD.Mm2Du(ap.Height);
                                        break;

                                    case UNIT.INCH:

                                        width = UnitConverterD.Inch2Du(ap.Width);
                                        height = UnitConverterD.Inch2Du(ap.Height);
                                        break;
                                }

                                // Rectangles and ovals are an axis-aligned box of the converted
                                // width and height, halved by integer division, around the flash
                                // point.
                                rightMax = Math.Max(ele.X_ADJ + width / 2, rightMax);
                                leftMin = Math.Min(ele.X_ADJ - width / 2, leftMin);
                                topMax = Math.Max(ele.Y_ADJ + height / 2, topMax);
                                topMin = Math.Min(ele.Y_ADJ - height / 2, topMin);
                                break;

                            case APERTURE_TYPE.MACRO:

                                // Each primitive of the aperture's named macro is boxed on its own
                                // by FunctionMacro and merged here; primitives that return Empty
                                // are skipped.
                                foreach (ApertrueMacroData data1 in apertuerMacroDictionary[dictionary[ele.D_Code].MacroName])
                                {
                                    //マクロ要素の描画開始
                                    RectangleL rect = FunctionMacro(ele, data1);
                                    if (rect.Equals(RectangleL.Empty))
                                        continue;
                                    //サイズを比較
                                    rightMax = Math.Max(rect.Right, rightMax);
                                    leftMin = Math.Min(rect.Left, leftMin);
                                    topMax = Math.Max(rect.Bottom, topMax);
                                    topMin = Math.Min(rect.Top, topMin);
                                }

                                break;

                            default:

                                // Any other aperture type counts only the flash point itself.
                                rightMax = Math.Max(ele.X_ADJ, rightMax);
                                leftMin = Math.Min(ele.X_ADJ, leftMin);
                                topMax = Math.Max(ele.Y_ADJ, topMax);
                                topMin = Math.Min(ele.Y_ADJ, topMin);
                                break;
                        }
                    }
                    else
                    {
                        // A stroke is widened by half the diameter of the previous element's
                        // aperture, converted as inch when the unit is INCH and as mm otherwise.
                        long radius = 0;
                        switch (ele.ObjType)
                        {
                            case OBJECT_TYPE.LINE:

                                if (ele.SetupSetting.Unit == UNIT.INCH)
                                    radius = UnitConverterD.Inch2Du(dictionary[oldEle.D_Code].Diameter / 2);
                                else
                                    radius = UnitConverterD.Mm2Du(dictionary[oldEle.D_Code].Diameter / 2);

                                // A line's box is the box of its two end points, grown by that
                                // radius on every side.
                                rightMax = Math.Max(Math.Max(oldEle.X_ADJ, ele.X_ADJ) + radius, rightMax);
                                leftMin = Math.Min(Math.Min(oldEle.X_ADJ, ele.X_ADJ) - radius, leftMin);
                                topMax = Math.Max(Math.Max(oldEle.Y_ADJ, ele.Y_ADJ) + radius, topMax);
                                topMin = Math.Min(Math.Min(oldEle.Y_ADJ, ele.Y_ADJ) - radius, topMin);
                                break;

                            case OBJECT_TYPE.ARC:

                                if (ele.SetupSetting.Unit == UNIT.INCH)
                                    radius = UnitConverterD.Inch2Du(dictionary[oldEle.D_Code].Diameter / 2);
                                else
                                    radius = UnitConverterD.Mm2Du(dictionary[oldEle.D_Code].Diameter / 2);

                                // An arc is measured through the points Arc2Segment samples along
                                // it, each grown by the radius, so the box can extend beyond both
                                // end points where the arc bulges outward.
                                foreach (var p in Arc2Segment(oldEle, ele))
                                {
                                    rightMax = Math.Max(p.X + radius, rightMax);
                                    leftMin = Math.Min(p.X - radius, leftMin);
                                    topMax = Math.Max(p.Y + radius, topMax);
                                    topMin = Math.Min(p.Y - radius, topMin);
                                }

                                break;
                        }
                    }

                    // Updated for every element, even ones that added nothing, so the next stroke
                    // starts from here.
                    oldEle = ele;
                }
            }
            else
            {
                // For a filled region all outline points are collected first and then grown by a
                // single radius.
                var arc = new List<PointL>();
                RS274XElement oldEle = null;
                long radius = 0;
                // That radius comes from the first element's aperture, and stays 0 when the first
                // element has no D code.
                if (data[0].D_Code != null)
                {
                    if (data[0].SetupSetting.Unit == UNIT.INCH)
                        radius = UnitConverterD.Inch2Du(dictionary[data[0].D_Code].Diameter / 2);
                    else
                        radius = UnitConverterD.Mm2Du(dictionary[data[0].D_Code].Diameter / 2);
                }

                foreach (RS274XElement ele in data)
                {
                    switch (ele.ObjType)
                    {
                        case OBJECT_TYPE.LINE:
                            // Only LINE and ARC elements add points; a line adds just its end
                            // point, because its start is the previous element's end.
                            arc.Add(new PointL(ele.X_ADJ, ele.Y_ADJ));
                            break;

                        case OBJECT_TYPE.ARC:

                            // Arc2Segment returns the start and end points as well as the samples
                            // between them.
                            foreach (var p in Arc2Segment(oldEle, ele))
                                arc.Add(new PointL(p.X, p.Y));

                            break;
                    }

                    oldEle = ele;
                }

                foreach (PointL p in arc)
                {
                    rightMax = Math.Max(p.X + radius, rightMax);
                    leftMin = Math.Min(p.X - radius, leftMin);
                    topMax = Math.Max(p.Y + radius, topMax);
                    topMin = Math.Min(p.Y - radius, topMin);
                }
            }

            // Reached with untouched limits when nothing was measured, e.g. every flash used a
            // polygon aperture, or a filled region had no line or arc.
            if (rightMax == long.MinValue)
                return RectangleL.Empty;
            if (leftMin == long.MaxValue)
                return RectangleL.Empty;
            if (topMax == long.MinValue)
                return RectangleL.Empty;
            if (topMin == long.MaxValue)
                return RectangleL.Empty;

            return new RectangleL(leftMin, topMin, rightMax - leftMin, topMax - topMin);
        }


        /// <summary>
        ///     マクロ関数に関する処理を行う
        /// </summary>
        private static RectangleL FunctionMacro(RS274XElement a, ApertrueMacroData b)
        {
            // Returns the box of one macro primitive: the primitive's offsets, converted by the
            // element's unit, are added to the flash position X_ADJ/Y_ADJ.
            long centerX = 0;
            long centerY = 0;
            long radius = 0;
            long width = 0;
            long height = 0;
            long x = 0;
            long y = 0;
            switch (b.MacroType)
            {
                case APERTURE_MACRO_TYPE.CIRCLE:

                    ApertrueMacroCircleData circleD;
                    circleD = (ApertrueMacroCircleData)b;
                    y = a.Y_ADJ;
                    x = a.X_ADJ;
                    // With any unit other than MM or INCH the centre stays at the flash point and
                    // the radius at 0, which gives a zero-size box that is not Empty and so is
                    // still merged.
                    switch (a.SetupSetting.Unit)
                    {
                        case UNIT.MM:
                            centerX = x + UnitConverterD.Mm2Du(circleD.CenterX.Value);
                            centerY = y + UnitConverterD.Mm2Du(circleD.CenterY.Value);
                            radius = UnitConverterD.Mm2Du(circleD.Diameter.Value / 2);
                            break;

                        case UNIT.INCH:
                            centerX = x + UnitConverterD.Inch2Du(circleD.CenterX.Value);
                            centerY = y + UnitConverterD.Inch2Du(circleD.CenterY.Value);
                            radius = UnitConverterD.Inch2Du(circleD.Diameter.Value / 2);
                            break;
                    }

                    return new RectangleL(centerX - radius, centerY - radius, radius * 2, radius * 2);

                case APERTURE_MACRO_TYPE.LINE_CENTER:

                    ApertrueMacroCenterLineData center;
                    center = (ApertrueMacroCenterLineData)b;
                    y = a.Y_ADJ;
                    x = a.X_ADJ;
                    switch (a.SetupSetting.Unit)
                    {
                        case UNIT.MM:
                            centerX = x + UnitConverterD.Mm2Du(center.CenterX.Value);
                            centerY = y + UnitConverterD.Mm2Du(center.CenterY.Value);
                            width = UnitConverterD.Mm2Du(center.Width.Value);
                            height = UnitConverterD.Mm2Du(center.Height.Value);
                            break;

                        case UNIT.INCH:
                            centerX = x + UnitConverterD.Inch2Du(center.CenterX.Value);
                            centerY = y + UnitConverterD.Inch2Du(center.CenterY.Value);
                            width = UnitConverterD.Inch2Du(center.Width.Value);
                            height = UnitConverterD.Inch2Du(center.Height.Value);
                            break;
                    }

                    // Rotation is not read here; the box is a square whose side is the larger of
                    // width and height, e.g. width 2 mm and height 1 mm give a 2 mm square about
                    // the offset centre.
                    radius = Math.Max(width, height) / 2;
                    return new RectangleL(centerX - radius, centerY - radius, 2 * radius, 2 * radius);

                case APERTURE_MACRO_TYPE.OUTLINE:

                    ApertrueMacroOutLineData outLine;
                    outLine = (ApertrueMacroOutLineData)b;
                    var builder = new MaximalAreaBuilder();
                    // Converts degrees to radians for Math.Cos and Math.Sin.
                    double angle = outLine.RotationAngle.Value * Math.PI / 180;
                    centerX = a.X_ADJ;
                    centerY = a.Y_ADJ;
                    switch (a.SetupSetting.Unit)
                    {
                        case UNIT.MM:
                            // Each vertex is rotated about the macro origin with the standard
                            // rotation matrix and then moved to the flash point; e.g. at 90
                            // degrees a vertex (d, 0) lands at about (0, d) from the flash point.
                            // The long cast truncates toward zero.
                            for (int i = 0; i < outLine.PointsX.Length; i++)
                            {
                                x = UnitConverterD.Mm2Du(outLine.PointsX[i]);
                                y = UnitConverterD.Mm2Du(outLine.PointsY[i]);
                                builder.AddPoint(new PointL(
                                    (long)(x * System.Math.Cos(angle) - y * System.Math.Sin(angle) + centerX),
                                    (long)(x * System.Math.Sin(angle) + y * System.Math.Cos(angle) + centerY)));
                            }

                            break;

                        case UNIT.INCH:
                            for (int i = 0; i < outLine.PointsX.Length; i++)
                            {
                                x = UnitConverterD.Inch2Du(outLine.PointsX[i]);
                                y = UnitConverterD.Inch2Du(outLine.PointsY[i]);
                                builder.AddPoint(new PointL(
                                    (long)(x * System.Math.Cos(angle) - y * System.Math.Sin(angle) + centerX),
                                    (long)(x * System.Math.Sin(angle) + y * System.Math.Cos(angle) + centerY)));
                            }

                            break;
                    }

                    // The builder has received every rotated vertex, and its result is returned as
                    // this primitive's box.
                    return builder.Build();
            }

            // Primitive types not handled here return RectangleL.Empty, which the caller skips
            // when merging into the min/max.
            return RectangleL.Empty;
        }

        /// <summary>
        ///     更弧を構成する線分を取得する
        /// </summary>
        public static List<PointL> Arc2Segment(RS274XElement e1, RS274XElement e2)
        {
            var list = new List<PointL>();
            // The arc centre is the start point plus the end element's centre offsets, so those
            // offsets are relative to the start point.
            long centerX = e1.X_ADJ + e2.Center_X_ADJ;
            long centerY = e1.Y_ADJ + e2.Center_Y_ADJ;
            PointL center = new PointL(centerX, centerY);
            // The angles are compared below on a scale where 360000000000 is one full turn.
            long startAngle = Long_.CorrectError(
                Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(center, new PointL(e1.X_ADJ, e1.Y_ADJ)),
                0);
            long endAngle = Long_.CorrectError(
                Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(center, new PointL(e2.X_ADJ, e2.Y_ADJ)),
                0);

            // The radius is taken from the start point only; the exact end point is appended as
            // given even if its distance from the centre differs.
            var radius = Renrano.Utility.Calc.GetDistance.PointToPoint(e1.X_ADJ, e1.Y_ADJ, center.X, center.Y);
            bool clockwise = (e2.LineInterp == LINE_INTERPOLATION.CLOCKWISE);

            long n;
            // The angular step per sample shrinks as the radius grows: it is 1/72 of a full turn
            // for a radius up to 1000000000, 1/144 above 3000000000, and 1/108 in between.
            if (radius <= 1000000000)
                n = 5000000000;
            else if (radius > 3000000000)
                n = 2500000000;
            else
                n = 3333333333;

            //描画分割数
            if (endAngle <= startAngle)
                endAngle += 360000000000;
            // After the wrap above, the counter-clockwise sweep is positive, and equal start and
            // end angles count as a full circle; e.g. start 0 and end 90000000000 give a sweep of
            // 90000000000.
            long signpost = endAngle - startAngle;
            // A clockwise sweep is the complement of the counter-clockwise one, except for a full
            // circle.
            if (clockwise && signpost != 360000000000) signpost = 360000000000 - (endAngle - startAngle);
            // Integer division, so the last sample may stop short of the end angle; the exact end
            // point is appended afterwards in any case. E.g. a counter-clockwise quarter turn at a
            // small radius gives div 18, while the clockwise arc between the same two angles
            // sweeps 270000000000 and gives 54.
            long div = signpost / n;
            int minDiv = 3;
            if (radius > 10000000000) minDiv = 10;
            // Short arcs still get at least 3 samples, or 10 when the radius exceeds 10000000000,
            // by spreading the sweep evenly; e.g. a sweep of 10000000000 with step 5000000000
            // gives div 2, so the step becomes 3333333333 and div becomes 3.
            if (div < minDiv)
            {
                n = signpost / minDiv;
                div = minDiv;
            }

            // With a negative step the angle walks downward, so clockwise angles can go below
            // zero; they are passed to the helper as they are.
            if (clockwise)
                n = -n;

            PointL startPoint = new PointL(e1.X_ADJ, e1.Y_ADJ);
            PointL endPoint = new PointL(e2.X_ADJ, e2.Y_ADJ);

            // The list holds the exact start point, div sampled points and the exact end point,
            // div + 2 entries in all; when the sweep divides evenly, the last sample also lands on
            // the end angle.
            list.Add(new PointL(startPoint.X, startPoint.Y));
            for (int i = 1; i <= div; i++)
            {
                long angle = startAngle + (i * n);

                PointL point = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(center.X, center.Y, radius, angle, false);

                list.Add(point);
            }

            list.Add(new PointL(endPoint.X, endPoint.Y));

            return list;
        }

        /// <summary>
        /// Maps the Gerber unit to the converter's unit type; UNKNOWN, and any value not listed,
        /// falls back to mm because res starts as mm.
        /// </summary>
        public static long ToDu(UNIT unit, double value)
        {
            var res = Type.UnitType.mm;
            switch (unit)
            {
                case UNIT.MM:
                    res = Type.UnitType.mm;
                    break;

                case UNIT.INCH:
                    res = Type.UnitType.inch;
                    break;

                case UNIT.UNKNOWN:
                    res = Type.UnitType.mm;
                    break;
            }
            return UnitConverterD.SomeUnit2Du(res, value);
        }
    }
}
