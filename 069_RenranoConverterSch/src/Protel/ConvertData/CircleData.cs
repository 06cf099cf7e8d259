/*
 * Holds one parsed circle or ellipse record and turns it into drawing objects. SetDatas fills the
 * fields from a ParsecData's property list and keeps each radius as two strings, a whole part and
 * a fraction part. GetRadius and GetSecondaryRadius combine those strings into a number, and
 * SetRadius and SetSecondaryRadius split a double back into them. ToObjects checks whether there
 * is a positive secondary radius that differs from the radius: if so it returns two arcs from
 * toEllipseArc, otherwise one Circle from toCircle. Each setter raises a before and an after
 * change notification around the store.
 */
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// 回路図用円
    /// </summary>
    [DataContract(Name = "CircleData")]
    public class CircleData : AbstractGeometryData
    {
        /// <summary>
        /// 線色
        /// </summary>
        private uint lineColor;
        /// <summary>
        /// 線幅
        /// </summary>
        private double lineWidth;
        /// <summary>
        /// 塗りつぶし色
        /// </summary>
        private uint filledColor;
        /// <summary>
        /// 塗りつぶしたかどうか
        /// </summary>
        private bool filled;
        /// <summary>
        /// 座標
        /// </summary>
        private PointData location;
        /// <summary>
        /// 半径の小数点以上の数値部分
        /// </summary>
        private string radius;
        /// <summary>
        /// 半径の小数点以下の数値部分
        /// </summary>
        private string radiusFrac;
        /// <summary>
        /// 副半径の小数点以上の数値部分
        /// </summary>
        private string secondaryRadius;
        /// <summary>
        /// 副半径の小数点以下の数値部分
        /// </summary>
        private string secondaryRadiusFrac;

        /// <summary>
        /// 半径を設定する処理
        /// </summary>
        /// <param name="radius">半径</param>
        public void SetRadius(double radius)
        {
            // Both parts are cleared first because the loop below only appends, so without this a
            // second call would add its digits onto those of the previous call.
            Radius = string.Empty;
            Radius_Frac = string.Empty;

            // The text comes from the default double-to-string conversion. Characters before the
            // first '.' go to Radius and characters after it go to Radius_Frac. Example: 2.5 gives
            // "2" and "5", and 1.234567 gives "1" and "23456".
            string radiusStr = radius.ToString();
            var isFraction = false;
            char[] source = radiusStr.ToCharArray();
            for (int i = 0; i < source.Length; i++)
            {
                char c = source[i];
                // Once past the '.', every character belongs to the fraction. Only the first five
                // are kept and the rest are read and dropped.
                if (isFraction)
                {
                    if (Radius_Frac.Length < 5)
                    {
                        Radius_Frac += c.ToString();
                    }
                    continue;
                }
                // A value whose text has no '.', such as 3, leaves Radius_Frac empty until the
                // padding loop below.
                if (c == '.')
                {
                    isFraction = true;
                    continue;
                }
                Radius += c.ToString();
            }
            // Appends the string from ao.ase(7841) until Radius_Frac has at least five characters,
            // which matches the 100000 divisor that GetRadius applies to the fraction.
            while (Radius_Frac.Length < 5)
            {
                Radius_Frac += ao.ase(7841);
            }
        }

        /// <summary>
        /// 副半径を設定する処理
        /// </summary>
        /// <param name="radius">副半径</param>
        public void SetSecondaryRadius(double radius)
        {
            // Same split-and-pad steps as SetRadius, applied to the secondary pair, with the
            // padding string taken from ao.ase(7843).
            SecondaryRadius = string.Empty;
            SecondaryRadius_Frac = string.Empty;

            string radiusStr = radius.ToString();
            var isFraction = false;
            char[] source = radiusStr.ToCharArray();
            for (int i = 0; i < source.Length; i++)
            {
                char c = source[i];
                if (isFraction)
                {
                    if (SecondaryRadius_Frac.Length < 5)
                    {
                        SecondaryRadius_Frac += c.ToString();
                    }
                    continue;
                }
                if (c == '.')
                {
                    isFraction = true;
                    continue;
                }
                SecondaryRadius += c.ToString();
            }
            // Pads the secondary fraction to at least five characters so GetSecondaryRadius can
            // scale it by 100000.
            while (SecondaryRadius_Frac.Length < 5)
            {
                SecondaryRadius_Frac += ao.ase(7843);
            }
        }

        /// <summary>
        /// 半径を取得する処理
        /// </summary>
        /// <returns>半径</returns>
        public double GetRadius()
        {
            // Starts from 0 so that a whole part that is null, empty or not numeric adds nothing
            // instead of throwing. The fraction is then added on its own.
            double value = 0d;
            var result = double.TryParse(Radius, out double data);
            if (result)
            {
                value = data;
            }
            // The fraction is read as a count of hundred-thousandths. Example: Radius "2" and
            // Radius_Frac "50000" give 2 + 50000 / 100000 = 2.5.
            result = double.TryParse(Radius_Frac, out double data_Frac);
            if (result)
            {
                value += data_Frac / 100000d;
            }
            return value;
        }

        /// <summary>
        /// 副半径を取得する処理
        /// </summary>
        /// <returns>副半径</returns>
        public double GetSecondaryRadius()
        {
            // Same recombination for the secondary pair. ToObjects treats a result above 0 as the
            // sign of an ellipse.
            double value = 0d;
            var result = double.TryParse(SecondaryRadius, out double data);
            if (result)
            {
                value = data;
            }
            // A fraction that does not parse adds nothing, so only the whole part counts.
            result = double.TryParse(SecondaryRadius_Frac, out double data_Frac);
            if (result)
            {
                value += data_Frac / 100000d;
            }
            return value;
        }

        /// <summary>
        /// パルセッドからメープルのオブジェクちを作成する処理
        /// </summary>
        /// <param name="data">変換するパルセッド</param>
        public void SetDatas(ParsecData data)
        {
            // Does nothing unless there is more than one property. With null or a single entry,
            // every field keeps its current value.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                foreach (var item in data.Propertys)
                {
                    // Skips any entry whose record equals the record of data itself, so only the
                    // other entries are read as fields.
                    if (data.GetRecord() == item.GetRecord())
                    {
                        continue;
                    }
                    // Each entry's type name is tested against a series of keys, and the first
                    // match stores the value and moves to the next entry. Text fields are stored
                    // as they are. Numeric fields are parsed, and a failed parse is reported
                    // through CommandCheck.Instance.SetErrorCommand while the old value is kept.
                    var key = item.GetTypeName();
                    if (string.Equals(key, ao.ase(7853)))
                    {
                        // Writes into the existing Location without a null check. This relies on
                        // the constructor having created the PointData.
                        Location.X = item.Data;
                        continue;
                    }
                    if (string.Equals(key, ao.ase(7856)))
                    {
                        Location.X_Frac = item.Data;
                        continue;
                    }
                    if (string.Equals(key, ao.ase(7872)))
                    {
                        Location.Y = item.Data;
                        continue;
                    }
                    if (string.Equals(key, ao.ase(7883)))
                    {
                        Location.Y_Frac = item.Data;
                        continue;
                    }
                    if (string.Equals(key, ao.ase(7899)))
                    {
                        // The radius strings are stored raw, with no padding or truncation, unlike
                        // SetRadius.
                        Radius = item.Data;
                        continue;
                    }
                    if (string.Equals(key, ao.ase(7906)))
                    {
                        Radius_Frac = item.Data;
                        continue;
                    }
                    if (string.Equals(key, ao.ase(7926)))
                    {
                        SecondaryRadius = item.Data;
                        continue;
                    }
                    if (string.Equals(key, ao.ase(7942)))
                    {
                        SecondaryRadius_Frac = item.Data;
                        continue;
                    }
                    if (string.Equals(key, ao.ase(7955)))
                    {
                        // When the parse fails, the error is reported and LineWidth keeps its
                        // previous value, which is 0 on a new object.
                        var result = double.TryParse(item.Data, out double data2);
                        if (result)
                        {
                            LineWidth = data2;
                            continue;
                        }
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        continue;
                    }
                    if (string.Equals(key, ao.ase(7973)))
                    {
                        var result = uint.TryParse(item.Data, out uint data3);
                        if (result)
                        {
                            // Stores the result of ColorHelper.ToColor, not the raw number. The
                            // conversion methods later add 0xFF000000 to it.
                            LineColor = ColorHelper.ToColor(data3);
                            continue;
                        }
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        continue;
                    }
                    if (string.Equals(key, ao.ase(7971)))
                    {
                        var result = uint.TryParse(item.Data, out uint data4);
                        if (result)
                        {
                            FilledColor = ColorHelper.ToColor(data4);
                            continue;
                        }
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        continue;
                    }
                    if (string.Equals(key, ao.ase(7989)))
                    {
                        // Filled becomes true only when the text is exactly equal to ao.ase(7997).
                        // Any other text, including different casing, sets it to false.
                        Filled = item.Data == ao.ase(7997);
                        continue;
                    }
                    if (string.Equals(key, ao.ase(7999)))
                    {
                        var result = int.TryParse(item.Data, out int data5);
                        if (result)
                        {
                            // Parsed as an int, and failures are reported the same way as the
                            // other numeric fields.
                            OwernerDisplayMode = data5;
                            continue;
                        }
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        continue;
                    }
                    if (string.Equals(key, ao.ase(8020)))
                    {
                        var result = int.TryParse(item.Data, out int data6);
                        if (result)
                        {
                            // Same parse-or-report rule, written with if/else and a single
                            // continue.
                            OwernerPartID = data6;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                        continue;
                    }
                    // A type name that matches none of the keys above is reported as an error and
                    // the entry is otherwise ignored.
                    CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                }
            }
        }

        /// <summary>
        /// メープルのオブジェクトを取得する
        /// </summary>
        /// <returns>メープルに変換したオブジェクト</returns>
        public override List<AbstractData> ToObjects()
        {
            var lst = new List<AbstractData>();
            double secRadius = GetSecondaryRadius();

            // Example: radius 2 with secondary 0 gives one Circle, radius 2 with secondary 2 also
            // gives one Circle, and radius 2 with secondary 1 gives two arcs. The returned list
            // therefore always holds one or two objects.
            if (secRadius > 0)
            {
                double radi = GetRadius();
                double secRadi = GetSecondaryRadius();
                if(radi != secRadi)
                {
                    var ellipseData = toEllipseArc();
                    lst.AddRange(ellipseData);

                    // Records an EllipseToArc failure each time an ellipse is replaced by arcs.
                    FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.EllipseToArc);
                }
                else
                {
                    var circleData = toCircle();
                    lst.Add(circleData);
                }
            }
            else
            {
                var circleData = toCircle();
                lst.Add(circleData);
            }


            return lst;
        }

        /// <summary>
        /// 長円弧から変換する
        /// </summary>
        /// <returns></returns>
        private List<AbstractData> toEllipseArc()
        {
            var lst = new List<AbstractData>();
            // Each length is converted with Inch2Du and then divided by 100 in integer arithmetic,
            // so any remainder is truncated. toCircle uses the same scaling.
            long halfW = UnitConverterD.Inch2Du(GetRadius()) / 100;
            long halfH = UnitConverterD.Inch2Du(GetSecondaryRadius()) / 100;
            long centerX = UnitConverterD.Inch2Du(Location.GetPointX()) / 100;
            long centerY = UnitConverterD.Inch2Du(Location.GetPointY()) / 100;
            // Adding 0xFF000000 sets the top byte to 0xFF when that byte was zero.
            uint edgecolor = LineColor + 0xFF000000;
            uint facecolor = FilledColor + 0xFF000000;
            long thickness = 0;
            // Exact comparisons map LineWidth 0 to Mm2Du(0.01) and 1, 2 and 3 to Inch2Du(1, 3 or
            // 5) / 100. Any other value, such as 1.5, leaves thickness at 0.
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
            else if(LineWidth == 3)
            {
                thickness = UnitConverterD.Inch2Du(5) / 100;
            }

            // These are the four ends of the ellipse axes, at half width left and right of the
            // center and half height above and below it.
            PointL rightPoint = new PointL(centerX + halfW, centerY);
            PointL topPoint = new PointL(centerX, centerY + halfH);
            PointL leftPoint = new PointL(centerX - halfW, centerY);
            PointL bottomPoint = new PointL(centerX, centerY - halfH);

            //横長だと右上と左下の点で分けて、縦長だと右下と左上の点で分ける
            if (halfW > halfH)
            {
                //右上
                Math.Instance.GetArc3Point(rightPoint.X, rightPoint.Y, leftPoint.X, leftPoint.Y, topPoint.X, topPoint.Y,
                    out long cnvCenterX, out long cnvCenterY,
                    out long cnvRadius, out long startAngle, out long sweepAngle, out _);
                // The arc passes through the right, left and top points. Example: for center
                // (0,0), halfW 200 and halfH 100, the circle through (200,0), (-200,0) and (0,100)
                // has center (0,-150) and radius 250, so the arc only approximates the ellipse.
                // FilledType.Null leaves the arcs unfilled whatever Filled says.
                var arc = new Data.Arc(CircleType.Arc, LineType.Solid, FilledType.Null, edgecolor, facecolor, thickness, startAngle, sweepAngle, cnvCenterX, cnvCenterY, cnvRadius, false);
                lst.Add(arc);

                //左下
                Math.Instance.GetArc3Point(rightPoint.X, rightPoint.Y, leftPoint.X, leftPoint.Y, bottomPoint.X, bottomPoint.Y,
                  out cnvCenterX, out cnvCenterY,
                  out cnvRadius, out startAngle, out sweepAngle, out _);
                // The second arc uses the bottom point in place of the top, mirroring the first
                // arc across the horizontal axis.
                arc = new Data.Arc(CircleType.Arc, LineType.Solid, FilledType.Null, edgecolor, facecolor, thickness, startAngle, sweepAngle, cnvCenterX, cnvCenterY, cnvRadius, false);
                lst.Add(arc);
            }
            else
            {
                //右下
                Math.Instance.GetArc3Point(topPoint.X, topPoint.Y, bottomPoint.X, bottomPoint.Y, rightPoint.X, rightPoint.Y,
                    out long cnvCenterX, out long cnvCenterY,
                    out long cnvRadius, out long startAngle, out long sweepAngle, out _);
                // Used when halfW is not greater than halfH. Here the arcs run through the top and
                // bottom points, with the right point and then the left point as the third point.
                var arc = new Data.Arc(CircleType.Arc, LineType.Solid, FilledType.Null, edgecolor, facecolor, thickness, startAngle, sweepAngle, cnvCenterX, cnvCenterY, cnvRadius, false);
                lst.Add(arc);

                //左上
                Math.Instance.GetArc3Point(topPoint.X, topPoint.Y, bottomPoint.X, bottomPoint.Y, leftPoint.X, leftPoint.Y,
                    out cnvCenterX, out cnvCenterY,
                    out cnvRadius, out startAngle, out sweepAngle, out _);
                // The left-hand arc completes the pair, so this branch also adds exactly two arcs.
                arc = new Data.Arc(CircleType.Arc, LineType.Solid, FilledType.Null, edgecolor, facecolor, thickness, startAngle, sweepAngle, cnvCenterX, cnvCenterY, cnvRadius, false);
                lst.Add(arc);
            }

            return lst;
        }

        /// <summary>
        /// 円に変換する
        /// </summary>
        /// <returns></returns>
        private AbstractData toCircle()
        {
            // Builds the circle through AbstractData's shared properties rather than a typed
            // constructor.
            AbstractData circleData = new Circle();
            circleData.SharedPointX = UnitConverterD.Inch2Du(Location.GetPointX()) / 100;
            circleData.SharedPointY = UnitConverterD.Inch2Du(Location.GetPointY()) / 100;
            // Uses the same Inch2Du then integer divide by 100 scaling as the center coordinates.
            circleData.SharedRadius = UnitConverterD.Inch2Du(GetRadius()) / 100;
            // Same thickness table as toEllipseArc. A LineWidth outside 0 to 3 leaves
            // SharedThickness unassigned here.
            if (LineWidth == 0)
            {
                circleData.SharedThickness = UnitConverterD.Mm2Du(0.01);
            }
            else if (LineWidth == 1)
            {
                circleData.SharedThickness = UnitConverterD.Inch2Du(1) / 100;
            }
            else if (LineWidth == 2)
            {
                circleData.SharedThickness = UnitConverterD.Inch2Du(3) / 100;
            }
            else if (LineWidth == 3)
            {
                circleData.SharedThickness = UnitConverterD.Inch2Du(5) / 100;
            }

            // Unlike the arcs, the circle follows the Filled flag.
            if (Filled)
            {
                circleData.SharedFilledType = FilledType.Fill;
            }
            else
            {
                circleData.SharedFilledType = FilledType.Null;
            }
            // Both colors get the same 0xFF000000 addition as in toEllipseArc.
            circleData.SharedFilledColor = FilledColor + 0xFF000000;
            circleData.SharedLineColor = LineColor + 0xFF000000;
            circleData.SharedLineType = LineType.Solid;

            return circleData;
        }

        /// <summary>
        /// デフォルトのコンストラクタ
        /// </summary>
        public CircleData()
        {
            // Location must exist before SetDatas writes Location.X and the other parts into it.
            location = new PointData();

            // Raises only an after-change notification with ao.ase(8024), and no matching
            // before-change call.
            OnAfterPropertyChanged(ao.ase(8024), this);
        }

        /// <summary>
        /// 線色
        /// </summary>
        [DataMember]
        public uint LineColor
        {
            get
            {
                return lineColor;
            }
            set
            {
                // Returns early on an equal value, so neither notification fires and setting the
                // same color twice notifies only once.
                if (lineColor.Equals(value))
                    return;

                OnBeforePropertyChanged(ao.ase(8046), this);

                lineColor = value;

                OnAfterPropertyChanged(ao.ase(8046), this);
            }
        }

        /// <summary>
        /// 線幅
        /// </summary>
        [DataMember]
        public double LineWidth
        {
            get
            {
                return lineWidth;
            }
            set
            {
                // Uses double.Equals, so the same width assigned again raises no notifications.
                if (lineWidth.Equals(value))
                    return;

                OnBeforePropertyChanged(ao.ase(8048), this);

                lineWidth = value;

                OnAfterPropertyChanged(ao.ase(8048), this);
            }
        }

        /// <summary>
        /// 塗りつぶし色
        /// </summary>
        [DataMember]
        public uint FilledColor
        {
            get
            {
                return filledColor;
            }
            set
            {
                // Same early return as LineColor, so an unchanged fill color raises nothing.
                if (filledColor.Equals(value))
                    return;

                OnBeforePropertyChanged(ao.ase(8058), this);

                filledColor = value;

                OnAfterPropertyChanged(ao.ase(8058), this);
            }
        }

        /// <summary>
        /// 塗りつぶし
        /// </summary>
        [DataMember]
        public bool Filled
        {
            get
            {
                return filled;
            }
            set
            {
                // Same early return, so re-setting the same flag raises nothing.
                if (filled.Equals(value))
                    return;

                OnBeforePropertyChanged(ao.ase(8078), this);

                filled = value;

                OnAfterPropertyChanged(ao.ase(8078), this);
            }
        }

        /// <summary>
        /// 座標
        /// </summary>
        [DataMember]
        public PointData Location
        {
            get
            {
                return location;
            }
            set
            {
                // Notifications fire whenever the current field is null, even when the new value
                // is also null. Otherwise they fire only when PointData.Equals reports a
                // difference.
                if (location == null || location.Equals(value) == false)
                {
                    //　nullかインスタンスが違っていたら
                    OnBeforePropertyChanged(ao.ase(8085), this);

                    location = value;

                    OnAfterPropertyChanged(ao.ase(8085), this);
                }
            }
        }

        /// <summary>
        /// 半径の小数点以上の数値部分
        /// </summary>
        [DataMember]
        public string Radius
        {
            get
            {
                return radius;
            }
            set
            {
                // Strings compare by content here, so assigning an equal string is a no-op. A null
                // field always counts as changed.
                if (radius == null || radius.Equals(value) == false)
                {
                    //　nullかインスタンスが違っていたら
                    OnBeforePropertyChanged(ao.ase(8094), this);

	                radius = value;

                    OnAfterPropertyChanged(ao.ase(8094), this);
                }
            }
        }

        /// <summary>
        /// 半径の小数点以下の数値部分
        /// </summary>
        [DataMember]
        public string Radius_Frac
        {
            get
            {
                return radiusFrac;
            }
            set
            {
                // Same null-or-different rule as Radius.
                if (radiusFrac == null || radiusFrac.Equals(value) == false)
                {
                    //　nullかインスタンスが違っていたら
                    OnBeforePropertyChanged(ao.ase(8101), this);

	                radiusFrac = value;

                    OnAfterPropertyChanged(ao.ase(8101), this);
                }
            }
        }

        /// <summary>
        /// 副半径の小数点以上の数値部分
        /// </summary>
        [DataMember]
        public string SecondaryRadius
        {
            get
            {
                return secondaryRadius;
            }
            set
            {
                // Same null-or-different rule as Radius.
                if (secondaryRadius == null || secondaryRadius.Equals(value) == false)
                {
                    //　nullかインスタンスが違っていたら
                    OnBeforePropertyChanged(ao.ase(8105), this);

	                secondaryRadius = value;

                    OnAfterPropertyChanged(ao.ase(8105), this);
                }
            }
        }

        /// <summary>
        /// 副半径の小数点以下の数値部分
        /// </summary>
        [DataMember]
        public string SecondaryRadius_Frac
        {
            get
            {
                return secondaryRadiusFrac;
            }
            set
            {
                // Same null-or-different rule as Radius.
                if (secondaryRadiusFrac == null || secondaryRadiusFrac.Equals(value) == false)
                {
                    //　nullかインスタンスが違っていたら
                    OnBeforePropertyChanged(ao.ase(8121), this);

	                secondaryRadiusFrac = value;

                    OnAfterPropertyChanged(ao.ase(8121), this);
                }
            }
        }

        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares the same PointData instance as the
        /// original. Changing clone.Location.X also changes the original, while the strings and
        /// value fields are independent.
        /// </summary>
        public virtual CircleData Clone()
        {
            return (CircleData)MemberwiseClone();
        }
    }
}
