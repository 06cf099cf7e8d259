/*
 * Holds one arc record of a Protel schematic and turns it into drawing objects for the converter's
 * output. SetDatas fills the fields from a parsed record's child properties. Location and radii
 * are kept as separate integer and five-digit fraction strings, which GetRadius and
 * GetSecondaryRadius add back together. ToObjects then picks the output: a single Arc when the
 * secondary radius is not positive or equals the radius. Otherwise the elliptical arc goes to
 * CircleData when start and end angles are equal, or to ToEllipses, which approximates it with
 * circular arcs, and the conversion is reported as failed.
 */
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Math = Renrano.Utility.Math;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// 円弧データ
    /// </summary>
    [DataContract(Name = "ArcData")]
    public class ArcData : AbstractGeometryData
    {
        //場所
        private PointData location;
        //半径
        private string radius;
        //半径(小数部)
        private string radiusFrac;
        //副半径
        private string secondaryRadius;
        //副半径(小数部)
        private string secondaryRadiusFrac;
        //始まりの角度
        private double startAngle;
        //終わりの角度
        private double endAngle;
        //太さ
        private double lineWidth;
        //線色
        private uint lineColor;
        //塗りつぶしかどうか
        private bool filled;
        //塗りつぶし色
        private uint fillColor;

        /// <summary>
        /// Splits a radius into the integer string Radius and the fraction string Radius_Frac by
        /// scanning the text of radius.ToString() around its first '.'. For example 12.5 gives "12"
        /// and "5", and the padding below turns the fraction into "50000". A whole number such as 3
        /// has no '.', so Radius_Frac starts empty and becomes "00000".
        /// </summary>
        public void SetRadius(double radius)
        {
            //半径を取得する
            Radius = string.Empty;
            //Protelの形式に変換する
            Radius_Frac = string.Empty;

            // Becomes true at the first '.', and stays true, so every later character goes to the
            // fraction.
            bool pointFlg = false;
            foreach (char charData in radius.ToString().ToCharArray())
            {
                if (pointFlg)
                {
                    Radius_Frac += charData.ToString();
                }
                else if (charData == '.')
                {
                    pointFlg = true;
                }
                else
                {
                    Radius += charData.ToString();
                }
            }

            // The fraction is padded to 5 digits because GetRadius reads it as
            // hundred-thousandths. For example 1.25 gives "1" and "25000", which reads back as 1 +
            // 25000/100000 = 1.25. More than 5 digits are cut to 5.
            while (Radius_Frac.Length < 5)
            {
                //小数点以下は0を入れる
                Radius_Frac += ("0");
            }

            if (Radius_Frac.Length > 5)
            {
                Radius_Frac = Radius_Frac.Substring(0, 5);
            }
        }

        /// <summary>
        /// Same split as SetRadius, writing SecondaryRadius and SecondaryRadius_Frac so
        /// GetSecondaryRadius can read the value back. For example 0.75 becomes "0" and "75000".
        /// </summary>
        public void SetSecondaryRadius(double radius)
        {
            //副半径を取得する
            SecondaryRadius = string.Empty;
            //Protelの形式に変換する
            SecondaryRadius_Frac = string.Empty;

            bool pointFlg = false;
            foreach (char charData in radius.ToString().ToCharArray())
            {
                if (pointFlg)
                {
                    SecondaryRadius_Frac += charData.ToString();
                }
                else if (charData == '.')
                {
                    pointFlg = true;
                }
                else
                {
                    SecondaryRadius += charData.ToString();
                }
            }

            // Pads with trailing zeros to 5 digits, the hundred-thousandths scale that
            // GetSecondaryRadius divides by.
            while (SecondaryRadius_Frac.Length < 5)
            {
                //小数点以下は0を入れる
                SecondaryRadius_Frac += ("0");
            }
        }

        /// <summary>
        /// 半径を座標に変換して取得する
        /// </summary>
        public double GetRadius()
        {
            // Adds the integer part and the fraction read as hundred-thousandths. For example "2"
            // and "50000" give 2 + 50000/100000 = 2.5. With Radius null and Radius_Frac "25000"
            // the result is 0.25.
            double result;
            // Parses with the current culture, unlike the invariant culture SetDatas uses for
            // angles. A missing or unparsable integer part counts as 0.
            if (!double.TryParse(Radius, out result))
            {
                result = 0.0;
            }

            // An unparsable or null fraction adds nothing, so "3" with no fraction reads as 3.
            if (double.TryParse(Radius_Frac, out double fracData))
            {
                result += fracData / 100000;
            }

            return result;
        }

        /// <summary>
        /// 副半径を座標に変換して取得する
        /// </summary>
        public double GetSecondaryRadius()
        {
            // Reads the secondary radius back the same way as GetRadius. ToObjects treats a result
            // of 0 or less as no second radius, so a record without SECONDARYRADIUS stays a plain
            // arc.
            double result;
            if (!double.TryParse(SecondaryRadius, out result))
            {
                result = 0.0;
            }

            if (double.TryParse(SecondaryRadius_Frac, out double fracData))
            {
                result += fracData / 100000;
            }

            return result;
        }

        /// <summary>
        /// Fills this arc from the child properties of a parsed record, matching each property by
        /// its exact type name. Location and radius parts are stored as raw strings for later
        /// parsing. Angles and line width are parsed with the invariant culture, thousands
        /// separators allowed. A value that fails to parse, or an unknown name, is reported to
        /// CommandCheck and leaves the earlier value in place.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            // Returns with no change when the list is null or holds at most one entry.
            if ((data.Propertys == null) ||
                (data.Propertys.Count <= 1))
            {
                return;
            }

            foreach (ParsecData property in data.Propertys)
            {
                // Skips the entry whose record matches the owning record, so it is neither taken
                // as a property nor reported as unknown.
                if (data.GetRecord() == property.GetRecord())
                {
                    continue;
                }

                string type = property.GetTypeName();

                // Location parts are written into the existing PointData, so no Location change
                // event is raised here. Any object sharing that PointData, such as a Clone of this
                // arc, sees the change.
                if (string.Equals(type, "LOCATION.X"))
                {
                    Location.X = property.Data;
                }
                else if (string.Equals(type, "LOCATION.X_FRAC"))
                {
                    Location.X_Frac = property.Data;
                }
                else if (string.Equals(type, "LOCATION.Y"))
                {
                    Location.Y = property.Data;
                }
                else if (string.Equals(type, "LOCATION.Y_FRAC"))
                {
                    Location.Y_Frac = property.Data;
                }
                else if (string.Equals(type, "RADIUS"))
                {
                    Radius = property.Data;
                }
                else if (string.Equals(type, "RADIUS_FRAC"))
                {
                    Radius_Frac = property.Data;
                }
                else if (string.Equals(type, "SECONDARYRADIUS"))
                {
                    SecondaryRadius = property.Data;
                }
                else if (string.Equals(type, "SECONDARYRADIUS_FRAC"))
                {
                    SecondaryRadius_Frac = property.Data;
                }
                else if (string.Equals(type, "STARTANGLE"))
                {
                    // A failed parse keeps the earlier angle, which is 0 on a new object, and
                    // reports the property.
                    if (double.TryParse(property.Data, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double startAngle))
                    {
                        StartAngle = startAngle;
                    }
                    else
                    {
                        // data.GetTypeName() passes the owning record's type to the report, not
                        // the property's own.
                        CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                    }
                }
                else if (string.Equals(type, "ENDANGLE"))
                {
                    if (double.TryParse(property.Data, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double endAngle))
                    {
                        EndAngle = endAngle;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                    }
                }
                else if (string.Equals(type, "LINEWIDTH"))
                {
                    if (double.TryParse(property.Data, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out double lineWidth))
                    {
                        LineWidth = lineWidth;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                    }
                }
                else if (string.Equals(type, "COLOR"))
                {
                    // The color is parsed as an unsigned integer with the current culture and
                    // passed through ColorHelper.ToColor before it is stored.
                    if (uint.TryParse(property.Data, out uint color))
                    {
                        LineColor = ColorHelper.ToColor(color);
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                    }
                }
                else if (string.Equals(type, "AREACOLOR"))
                {
                    if (uint.TryParse(property.Data, out uint color))
                    {
                        FillColor = ColorHelper.ToColor(color);
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                    }
                }
                else if (string.Equals(type, "ISSOLID"))
                {
                    // Only the exact string "T" marks the arc as filled; any other value,
                    // including "t", clears it.
                    Filled = property.Data == "T";
                }
                else if (string.Equals(type, "OWNERPARTDISPLAYMODE"))
                {
                    if (int.TryParse(property.Data, out int ownerDisplayMode))
                    {
                        OwernerDisplayMode = ownerDisplayMode;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                    }
                }
                else if (string.Equals(type, "OWNERPARTID"))
                {
                    if (int.TryParse(property.Data, out int ownerPartID))
                    {
                        OwernerPartID = ownerPartID;
                    }
                    else
                    {
                        CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                    }
                }
                else
                {
                    // Every name not matched above is reported to CommandCheck and otherwise
                    // ignored.
                    CommandCheck.Instance.SetErrorCommand(property, data.GetTypeName());
                }
            }
        }

        /// <summary>
        /// Returns the output objects for this arc. For example, radius 1.0 with secondary radius 0
        /// or 1.0 gives one Arc from ToArc. Radius 1.0 with secondary radius 0.5 takes the
        /// elliptical path, which can give several objects.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            List<AbstractData> a = new List<AbstractData>();

            // The test compares the combined doubles, not the split strings, and uses exact
            // equality.
            if (GetSecondaryRadius() > 0 && GetRadius() != GetSecondaryRadius())
            {
                List<AbstractData> ellipse;
                // Equal start and end angles are treated as a closed ellipse, so a temporary
                // CircleData carrying both radii produces it instead of arc pieces.
                if (StartAngle == EndAngle)
                {
                    // Filled is set false and FillColor is not copied, so the closed ellipse is
                    // outline only. Location is the same PointData instance, not a copy.
                    var dammy = new CircleData()
                    {
                        Location = Location,
                        Filled = false,
                        LineColor = LineColor,
                        LineWidth = LineWidth,
                        OwernerDisplayMode = OwernerDisplayMode,
                        OwernerPartID = OwernerPartID,
                    };
                    // CircleData receives the combined double values from GetRadius and
                    // GetSecondaryRadius rather than the split strings.
                    dammy.SetRadius(GetRadius());
                    dammy.SetSecondaryRadius(GetSecondaryRadius());
                    ellipse = dammy.ToObjects();
                }
                else
                {
                    ellipse = this.ToEllipses();
                }

                a.AddRange(ellipse);
                // Recorded for both elliptical branches, including the closed-ellipse one.
                FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.EllipseToArc);
            }
            else
            {
                // Circular arc, or secondary radius of 0 or less: exactly one Arc.
                Arc arc = ToArc();
                a.Add(arc);
            }

            return a;
        }

        /// <summary>
        /// Approximates an elliptical arc with circular arcs. The ellipse is split into two halves
        /// along its longer axis. Each half is replaced by the circle through its two axis ends and
        /// the end of the shorter axis. The ellipse's 180 degrees for that half are mapped linearly
        /// onto that circle's own start and end values. Pieces are added for the parts of each half
        /// the arc covers. Each piece uses FilledType.Null whatever Filled holds.
        /// </summary>
        private List<AbstractData> ToEllipses()
        {
            List<AbstractData> datas = new List<AbstractData>();

            // Sizes and center use Inch2Du divided by 100, the same scale ToArc uses. Width is the
            // radius along X; Height is the secondary radius along Y.
            long Width = (long)(UnitConverterD.Inch2Du(this.GetRadius()) / 100);
            long Height = (long)(UnitConverterD.Inch2Du(this.GetSecondaryRadius()) / 100);
            long toX = (long)(UnitConverterD.Inch2Du(Location.GetPointX()) / 100);
            long toY = (long)(UnitConverterD.Inch2Du(Location.GetPointY()) / 100);

            // LineWidth 0 gives 0.01 mm, and 1, 2 and 3 give 1, 3 and 5 hundredths of an inch in
            // Du. Any other value leaves thickness at 0.
            long thickness = 0;
            if (LineWidth == 0)
            {
                thickness = UnitConverterD.Mm2Du(0.01);
            }
            else if (LineWidth == 1)
            {
                thickness = UnitConverterD.Inch2Du(1) / 100;
            }
            else if (LineWidth == 2)
            {
                thickness = UnitConverterD.Inch2Du(3) / 100;
            }
            else if (LineWidth == 3)
            {
                thickness = UnitConverterD.Inch2Du(5) / 100;
            }

            // The four ends of the ellipse's axes around the center; they give the three points of
            // each half-circle below.
            PointL Right = new PointL(toX + Width, toY);
            PointL Top = new PointL(toX, toY + Height);
            PointL Left = new PointL(toX - Width, toY);
            PointL Bottom = new PointL(toX, toY - Height);

            long startAngleDu = UnitConverterD.Degree2Du(StartAngle);
            long endAngleDu = UnitConverterD.Degree2Du(EndAngle);

            // Adding 0xFF000000 sets the top byte to FF when it is zero, as ToArc does for its
            // colors.
            uint color = this.LineColor + 0xFF000000;
            uint filledColor = this.FillColor + 0xFF000000;
            // A wider ellipse is split into top and bottom halves across the X axis. Otherwise,
            // including equal Width and Height, it is split into left and right halves across the
            // Y axis.
            if (Width > Height)
            {
                //横長楕円
                //円に対してアークの始点、終点が逆の場合はtrue(今回は反時計回り)
                bool isStartBigger = StartAngle > EndAngle;
                bool topPart = false;
                bool bottomPart = false;

                // The circle through the right, left and top points stands in for the top half,
                // which covers ellipse angles 0 to 180.
                Math.Instance.GetArc3Point(Right.X, Right.Y, Left.X, Left.Y, Top.X, Top.Y,
                    out long circleCenterX, out long circleCenterY, out long circleCircumference,
                    out long arcStart, out long arcEnd, out bool arcRound);

                // Output units per ellipse degree on this circle. For example, arcStart 0 and
                // arcEnd 180000 give 1000, so StartAngle 45 maps to 45000. Integer division drops
                // any remainder.
                long circleCenterOneAngle = (arcEnd - arcStart) / 180;
                long topArcStart = arcStart;
                long topArcEnd = arcEnd;
                // topPart records that the start lies in the top half (below 180). bottomPart
                // below records that the end does, so both true means the arc starts and ends on
                // top.
                if (StartAngle < 180)
                {
                    topArcStart = (long)(StartAngle * (circleCenterOneAngle)) + arcStart;
                    topPart = true;
                }

                if (EndAngle < 180)
                {
                    topArcEnd = (long)(EndAngle * (circleCenterOneAngle)) + arcStart;
                    bottomPart = true;
                }

                // Both ends are on top with the start after the end. The arc runs from the start
                // to the top half's end, around the bottom, and back from the top half's start to
                // the end. So the top gives two pieces, and the bottom pass draws its whole half.
                if (topPart && bottomPart && isStartBigger)
                {
                    datas.Add(new Arc(
                        CircleType.Arc, LineType.Solid, FilledType.Null, color, filledColor, thickness,
                        topArcStart, arcEnd, circleCenterX, circleCenterY, circleCircumference, false));

                    datas.Add(new Arc(
                        CircleType.Arc, LineType.Solid, FilledType.Null, color, filledColor, thickness,
                        arcStart, topArcEnd, circleCenterX, circleCenterY, circleCircumference, false));
                }
                else if (topPart || bottomPart || isStartBigger)
                {
                    // One top piece. When only one end lies on top, or neither does but the start
                    // is after the end, the missing end defaults to the half's own start or end.
                    var arc = new Arc(
                        CircleType.Arc, LineType.Solid, FilledType.Null, color, filledColor, thickness,
                        topArcStart, topArcEnd, circleCenterX, circleCenterY, circleCircumference, false);
                    datas.Add(arc);

                    //上下含んでいるか
                    if (topPart && bottomPart)
                    {
                        // Both ends are on top with the start before the end, so the arc lies
                        // wholly in the top half and the bottom pass is skipped.
                        return datas;
                    }
                }

                bool bottomPart2 = false;
                bool bottomPart3 = false;

                // The circle through the right, left and bottom points stands in for the bottom
                // half. The out variables are reused, so from here on they describe this circle.
                Math.Instance.GetArc3Point(Right.X, Right.Y, Left.X, Left.Y, Bottom.X, Bottom.Y,
                    out circleCenterX, out circleCenterY, out circleCircumference,
                    out arcStart, out arcEnd, out arcRound);

                // Bottom angles are measured from 180, so StartAngle 270 maps to 90 steps past
                // arcStart.
                long circleCenterOneAngle2 = (arcEnd - arcStart) / 180;
                long bottomArcStart = arcStart;
                long bottomArcEnd = arcEnd;
                // An angle of exactly 180 passes neither this test nor the top one, so that end
                // keeps the half's own start or end.
                if (StartAngle > 180)
                {
                    bottomArcStart = (long)((StartAngle - 180) * (circleCenterOneAngle2)) + arcStart;
                    bottomPart2 = true;
                }

                if (EndAngle > 180)
                {
                    bottomArcEnd = (long)((EndAngle - 180) * (circleCenterOneAngle2)) + arcStart;
                    bottomPart3 = true;
                }

                // Same split as the top pass. Both ends below with the start after the end give
                // two pieces: one from the start to the half's end, one from the half's start to
                // the end.
                if (bottomPart2 && bottomPart3 && isStartBigger)
                {
                    datas.Add(new Arc(
                        CircleType.Arc, LineType.Solid, FilledType.Null, color, filledColor, thickness,
                        bottomArcStart, arcEnd, circleCenterX, circleCenterY, circleCircumference, false));

                    datas.Add(new Arc(
                        CircleType.Arc, LineType.Solid, FilledType.Null, color, filledColor, thickness,
                        arcStart, bottomArcEnd, circleCenterX, circleCenterY, circleCircumference, false));
                }
                else if (bottomPart2 || bottomPart3 || isStartBigger)
                {
                    //底部は失敗しない前提
                    var arc = new Arc(
                        CircleType.Arc, LineType.Solid, FilledType.Null, color, filledColor, thickness,
                        bottomArcStart, bottomArcEnd, circleCenterX, circleCenterY, circleCircumference, false);
                    datas.Add(arc);
                }

            }
            else
            {
                //縦長楕円
                //円に対してアークの始点、終点が逆の場合はtrue(今回は反時計回り)
                //角度によっては90-270と0-90で分けて考える
                bool isStartBigger = StartAngle > EndAngle;
                // The right half is measured across 0 degrees, so for ordering, an angle above 270
                // acts as a negative one. For example, start 30 and end 300 act as 30 and -60,
                // making the start bigger. Start 300 and end 30 act as -60 and 30, so the start is
                // not bigger.
                if (StartAngle < 90 && 270 < EndAngle)
                {
                    isStartBigger = true;
                }
                else if (EndAngle < 90 && 270 < StartAngle)
                {
                    isStartBigger = false;
                }

                bool leftStart = false;
                bool leftEnd = false;

                // The circle through the top, bottom and left points stands in for the left half,
                // which covers ellipse angles 90 to 270.
                Math.Instance.GetArc3Point(Top.X, Top.Y, Bottom.X, Bottom.Y, Left.X, Left.Y,
                    out long circleCenterX, out long circleCenterY, out long circleCircumference,
                    out long arcStart, out long arcEnd, out bool arcRound);

                // Left angles are measured from 90, so StartAngle 180 maps to 90 steps past
                // arcStart.
                long circleCenterOneAngle = (arcEnd - arcStart) / 180;
                long leftArcStart = arcStart;
                long leftArcEnd = arcEnd;
                // Bounds are strict, so 90 and 270 belong to neither half and keep the half's own
                // ends.
                if (90 < StartAngle && StartAngle < 270)
                {
                    leftArcStart = (long)((StartAngle - 90) * (circleCenterOneAngle)) + arcStart;
                    leftStart = true;
                }

                if (90 < EndAngle && EndAngle < 270)
                {
                    leftArcEnd = (long)((EndAngle - 90) * (circleCenterOneAngle)) + arcStart;
                    leftEnd = true;
                }

                // Two left pieces when both ends are on the left and the start comes after the
                // end, since the arc leaves this half and comes back.
                if (leftStart && leftEnd && isStartBigger)
                {
                    datas.Add(new Arc(
                        CircleType.Arc, LineType.Solid, FilledType.Null, color, filledColor, thickness,
                        leftArcStart, arcEnd, circleCenterX, circleCenterY, circleCircumference, false));

                    datas.Add(new Arc(
                        CircleType.Arc, LineType.Solid, FilledType.Null, color, filledColor, thickness,
                        arcStart, leftArcEnd, circleCenterX, circleCenterY, circleCircumference, false));
                }
                else if (leftStart || leftEnd || isStartBigger)
                {
                    var arc = new Arc(
                        CircleType.Arc, LineType.Solid, FilledType.Null, color, filledColor, thickness,
                        leftArcStart, leftArcEnd, circleCenterX, circleCenterY, circleCircumference, false);
                    datas.Add(arc);

                    if (leftStart && leftEnd)
                    {
                        // Both ends are on the left with no wrap, so the right half is not needed.
                        return datas;
                    }
                }


                bool rightStart = false;
                bool rightEnd = false;

                // The circle through the top, bottom and right points stands in for the right
                // half; the out variables now describe this circle.
                Math.Instance.GetArc3Point(Top.X, Top.Y, Bottom.X, Bottom.Y, Right.X, Right.Y,
                    out circleCenterX, out circleCenterY, out circleCircumference,
                    out arcStart, out arcEnd, out arcRound);

                // Unlike the other halves, arcStart is lowered by the constant 360000000000 before
                // the span is divided by 180 degrees.
                long circleCenterOneAngle2 = (arcEnd - (arcStart - (360000000000L))) / 180;
                long rightArcStart = arcStart;
                long rightArcEnd = arcEnd;
                // Right angles are signed around 0: below 90 they stay as they are, above 270 they
                // lose 360. So 300 maps to -60 steps and 45 to 45 steps. No arcStart offset is
                // added here.
                if (StartAngle < 90 || 270 < StartAngle)
                {
                    rightArcStart = (long)((StartAngle - ((StartAngle < 90) ? 0 : 360)) * (circleCenterOneAngle2));
                    rightStart = true;
                }

                if (EndAngle < 90 || 270 < EndAngle)
                {
                    rightArcEnd = (long)((EndAngle - ((EndAngle < 90) ? 0 : 360)) * (circleCenterOneAngle2));
                    rightEnd = true;
                }

                // Both ends on the right with the start after the end in signed order give two
                // pieces: one from the start to the half's end, one from the half's start to the
                // end.
                if (rightStart && rightEnd && isStartBigger)
                {
                    datas.Add(new Arc(
                        CircleType.Arc, LineType.Solid, FilledType.Null, color, filledColor, thickness,
                        rightArcStart, arcEnd, circleCenterX, circleCenterY, circleCircumference, false));

                    datas.Add(new Arc(
                        CircleType.Arc, LineType.Solid, FilledType.Null, color, filledColor, thickness,
                        arcStart, rightArcEnd, circleCenterX, circleCenterY, circleCircumference, false));
                }
                else if ((rightStart || rightEnd || isStartBigger))
                {
                    // One right piece; a missing end defaults to the half's own start or end.
                    var arc = new Arc(
                        CircleType.Arc, LineType.Solid, FilledType.Null, color, filledColor, thickness,
                        rightArcStart, rightArcEnd, circleCenterX, circleCenterY, circleCircumference, false);
                    datas.Add(arc);
                }
            }

            return datas;
        }

        /// <summary>
        /// Builds the single Arc for a circular arc. Center and radius use the same inch-to-Du
        /// conversion divided by 100 as ToEllipses, and angles go through Degree2Du. A filled arc
        /// becomes a filled pie (CircleType.Pai); an unfilled one stays an outline arc.
        /// </summary>
        private Arc ToArc()
        {
            //Data化
            var writerdata = new Arc()
            {
                CenterX = (long)(UnitConverterD.Inch2Du(this.Location.GetPointX()) / 100),
                CenterY = (long)(UnitConverterD.Inch2Du(this.Location.GetPointY()) / 100),
                Radius = (long)(UnitConverterD.Inch2Du(this.GetRadius()) / 100),
                StartAngle = UnitConverterD.Degree2Du(this.StartAngle),
                EndAngle = UnitConverterD.Degree2Du(this.EndAngle),
                SharedLineColor = this.LineColor + 0xFF000000,
            };

            //太さを変更する
            if (this.LineWidth == 0)
            {
                // Same LineWidth table as ToEllipses. Any value other than 0 to 3 leaves
                // SharedThickness as the initializer left it.
                writerdata.SharedThickness = UnitConverterD.Mm2Du(0.01);
            }
            else if (this.LineWidth == 1)
            {
                writerdata.SharedThickness = UnitConverterD.Inch2Du(1) / 100;
            }
            else if (this.LineWidth == 2)
            {
                writerdata.SharedThickness = UnitConverterD.Inch2Du(3) / 100;
            }
            else if (this.LineWidth == 3)
            {
                writerdata.SharedThickness = UnitConverterD.Inch2Du(5) / 100;
            }

            writerdata.SharedLineType = LineType.Solid;

            // The fill color is set whether or not the arc is filled; only Filled picks the fill
            // and circle type below.
            writerdata.SharedFilledColor = this.FillColor + 0xFF000000;
            if (this.Filled)
            {
                writerdata.SharedFilledType = FilledType.Fill;
                writerdata.SharedCircleType = CircleType.Pai;
            }
            else
            {
                writerdata.SharedFilledType = FilledType.Null;
                writerdata.SharedCircleType = CircleType.Arc;
            }

            return writerdata;
        }

        /// <summary>
        /// Starts with an empty PointData so SetDatas can write the location parts into it. Only
        /// the after-change event is raised for it, with no before event.
        /// </summary>
        public ArcData()
        {
            this.location = new PointData();
            this.OnAfterPropertyChanged(nameof(this.Location), this);
        }

        /// <summary>
        /// 場所を取得、変更する
        /// </summary>
        [DataMember]
        public PointData Location
        {
            get
            {
                return this.location;
            }

            set
            {
                // Each setter raises OnBeforePropertyChanged, stores the value and raises
                // OnAfterPropertyChanged, in that order, and only when the value differs.
                if ((this.location == null) ||
                    (!this.location.Equals(value)))
                {
                    this.OnBeforePropertyChanged(nameof(this.Location), this);
                    this.location = value;
                    this.OnAfterPropertyChanged(nameof(this.Location), this);
                }
            }
        }

        /// <summary>
        /// 半径を取得、変更する
        /// </summary>
        [DataMember]
        public string Radius
        {
            get
            {
                return this.radius;
            }

            set
            {
                // A null current string always counts as a change, even when the new value is also
                // null.
                if ((this.radius == null) ||
                    (!this.radius.Equals(value)))
                {
                    this.OnBeforePropertyChanged(nameof(this.Radius), this);
                    this.radius = value;
                    this.OnAfterPropertyChanged(nameof(this.Radius), this);
                }
            }
        }

        /// <summary>
        /// 半径(小数部)を取得、変更する
        /// </summary>
        [DataMember]
        public string Radius_Frac
        {
            get
            {
                return this.radiusFrac;
            }

            set
            {
                if ((this.radiusFrac == null) ||
                    (!this.radiusFrac.Equals(value)))
                {
                    this.OnBeforePropertyChanged(nameof(this.Radius_Frac), this);
                    this.radiusFrac = value;
                    this.OnAfterPropertyChanged(nameof(this.Radius_Frac), this);
                }
            }
        }

        /// <summary>
        /// 副半径を取得、変更する
        /// </summary>
        [DataMember]
        public string SecondaryRadius
        {
            get
            {
                return this.secondaryRadius;
            }

            set
            {
                if ((this.secondaryRadius == null) ||
                    (!this.secondaryRadius.Equals(value)))
                {
                    this.OnBeforePropertyChanged(nameof(this.SecondaryRadius), this);
                    this.secondaryRadius = value;
                    this.OnAfterPropertyChanged(nameof(this.SecondaryRadius), this);
                }
            }
        }

        /// <summary>
        /// 副半径(小数部)を取得、変更する
        /// </summary>
        [DataMember]
        public string SecondaryRadius_Frac
        {
            get
            {
                return this.secondaryRadiusFrac;
            }

            set
            {
                if ((this.secondaryRadiusFrac == null) ||
                    (!this.secondaryRadiusFrac.Equals(value)))
                {
                    this.OnBeforePropertyChanged(nameof(this.SecondaryRadius_Frac), this);
                    this.secondaryRadiusFrac = value;
                    this.OnAfterPropertyChanged(nameof(this.SecondaryRadius_Frac), this);
                }
            }
        }

        /// <summary>
        /// 始まりの角度を取得、変更する
        /// </summary>
        [DataMember]
        public double StartAngle
        {
            get
            {
                return this.startAngle;
            }

            set
            {
                // The comparison uses Equals, under which NaN equals NaN, so setting NaN twice
                // raises the events only once.
                if (!this.startAngle.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.StartAngle), this);
                    this.startAngle = value;
                    this.OnAfterPropertyChanged(nameof(this.StartAngle), this);
                }
            }
        }

        /// <summary>
        /// 終わりの角度を取得、変更する
        /// </summary>
        [DataMember]
        public double EndAngle
        {
            get
            {
                return this.endAngle;
            }

            set
            {
                if (!this.endAngle.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.EndAngle), this);
                    this.endAngle = value;
                    this.OnAfterPropertyChanged(nameof(this.EndAngle), this);
                }
            }
        }

        /// <summary>
        /// 線幅を取得、変更する
        /// </summary>
        [DataMember]
        public double LineWidth
        {
            get
            {
                return this.lineWidth;
            }

            set
            {
                if (!this.lineWidth.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.LineWidth), this);
                    this.lineWidth = value;
                    this.OnAfterPropertyChanged(nameof(this.LineWidth), this);
                }
            }
        }

        /// <summary>
        /// 線色を取得、変更する
        /// </summary>
        [DataMember]
        public uint LineColor
        {
            get
            {
                return this.lineColor;
            }

            set
            {
                if (!this.lineColor.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.LineColor), this);
                    this.lineColor = value;
                    this.OnAfterPropertyChanged(nameof(this.LineColor), this);
                }
            }
        }

        /// <summary>
        /// 塗りつぶしを取得、変更する
        /// </summary>
        [DataMember]
        public bool Filled
        {
            get
            {
                return this.filled;
            }

            set
            {
                if (!this.filled.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.Filled), this);
                    this.filled = value;
                    this.OnAfterPropertyChanged(nameof(this.Filled), this);
                }
            }
        }

        /// <summary>
        /// 塗りつぶし色を取得、変更する
        /// </summary>
        [DataMember]
        public uint FillColor
        {
            get
            {
                return this.fillColor;
            }

            set
            {
                if (!this.fillColor.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(this.FillColor), this);
                    this.fillColor = value;
                    this.OnAfterPropertyChanged(nameof(this.FillColor), this);
                }
            }
        }

        /// <summary>
        /// Shallow copy: the clone shares the same PointData for Location, so writing Location.X on
        /// one shows on both. Assigning a new Location through the setter separates them.
        /// </summary>
        public virtual ArcData Clone()
        {
            return (ArcData)MemberwiseClone();
        }
    }
}
