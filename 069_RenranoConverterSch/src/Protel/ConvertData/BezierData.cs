/*
 * Holds one curve record parsed from Protel schematic properties and turns it into schematic Line
 * objects. SetDatas groups X and Y properties, and their _Frac parts, by the index text after the
 * letter into PointData entries, then appends them to PointList; it also reads line width, color
 * and owner fields. ToObjects reads PointList and LineWidth. With four or more points it treats
 * each run of four points as a cubic curve and breaks it into straight chords by repeatedly
 * halving the parameter range; with fewer points it joins them directly. The properties raise
 * before- and after-change notifications, and SetDatas must run first for ToObjects to produce any
 * lines.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Converter.Sch.Protel.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Calc = Renrano.Utility.Calc;

namespace Renrano.Converter.Sch.Protel.ConvertData
{
    /// <summary>
    /// Data-contract form of one curve record. The three backing fields below are exposed as
    /// DataMember properties, and the owner members set in SetDatas are inherited from
    /// AbstractGeometryData.
    /// </summary>
    [DataContract(Name = "BezierData")]
    public class BezierData : AbstractGeometryData
    {
        /// <summary>
        /// Raw color value. ToObjects adds 0xff000000 to it before handing it to each Line.
        /// </summary>
        private uint lineColor;

        /// <summary>
        /// Holds the integer parsed from LINEWIDTH. Only the values 1, 2 and 3 change the thickness
        /// that ToObjects chooses.
        /// </summary>
        private double lineWidth;

        /// <summary>
        /// Control and end points in curve order. The constructor creates this list empty, so
        /// SetDatas can append to it without a null check.
        /// </summary>
        private ObservableCollection<PointData> pointList;

        /// <summary>
        ///     データをセットする
        /// </summary>
        /// <param name="data">パースされたデータ</param>
        public void SetDatas(ParsecData data)
        {
            // A record with no property list leaves every field untouched.
            if (data.Propertys == null)
            {
                return;
            }

            // Properties are read only when there are at least two of them. A record with zero or
            // one property is ignored and no error is reported.
            if (data.Propertys.Count > 1)
            {
                // Collects points by index text, so X3 and Y3_Frac both land in the entry keyed
                // "3". The X and Y parts may therefore arrive in any order.
                var pointPropertyDic = new Dictionary<string, PointData>();
                foreach (var itmem in data.Propertys)
                {
                    // A property that belongs to a different record is reported against this
                    // record and skipped.
                    if (data.GetRecord() != itmem.GetRecord())
                    {
                        CommandCheck.Instance.SetErrorCommand(itmem, data.GetRecord());
                        continue;
                    }

                    var key = itmem.GetTypeName();
                    string sIndex;
                    // A name that starts with X is taken as a coordinate. "X12" gives index "12",
                    // and "X12_Frac" is cut at _Frac to the same index "12", filling the
                    // fractional part instead of the whole part.
                    if (key.IndexOf("X") == 0)
                    {
                        sIndex = key.Substring("X".Length);
                        if (sIndex.IndexOf("_Frac") != -1)
                        {
                            sIndex = sIndex.Substring(0, sIndex.IndexOf("_Frac"));
                            // The entry is created the first time its index is seen, so whichever
                            // part arrives first starts it.
                            if (!pointPropertyDic.ContainsKey(sIndex))
                            {
                                pointPropertyDic[sIndex] = new PointData();
                            }

                            pointPropertyDic[sIndex].X_Frac = itmem.Data;
                        }
                        else
                        {
                            if (!pointPropertyDic.ContainsKey(sIndex))
                            {
                                pointPropertyDic[sIndex] = new PointData();
                            }

                            pointPropertyDic[sIndex].X = itmem.Data;
                        }
                    }
                    else if (key.IndexOf("Y") == 0)
                    {
                        // Y names are handled the same way, so X and Y parts that share an index
                        // end up in one PointData.
                        sIndex = key.Substring("Y".Length);
                        if (sIndex.IndexOf("_Frac") != -1)
                        {
                            sIndex = sIndex.Substring(0, sIndex.IndexOf("_Frac"));
                            if (!pointPropertyDic.ContainsKey(sIndex))
                            {
                                pointPropertyDic[sIndex] = new PointData();
                            }

                            pointPropertyDic[sIndex].Y_Frac = itmem.Data;
                        }
                        else
                        {
                            if (!pointPropertyDic.ContainsKey(sIndex))
                            {
                                pointPropertyDic[sIndex] = new PointData();
                            }

                            pointPropertyDic[sIndex].Y = itmem.Data;
                        }
                    }

                    else if (key.Equals("LINEWIDTH"))
                    {
                        // If int.TryParse rejects the value (for example "1.5"), the error is
                        // reported with the record's type name and LineWidth keeps its previous
                        // value.
                        if (int.TryParse(itmem.Data, out var width))
                        {
                            LineWidth = width;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(itmem, data.GetTypeName());
                        }
                    }
                    else if (key.Equals("COLOR"))
                    {
                        // This out variable shadows the field of the same name; the field changes
                        // only through the LineColor setter.
                        if (uint.TryParse(itmem.Data, out var lineColor))
                        {
                            LineColor = ColorHelper.ToColor(lineColor);
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(itmem, data.GetTypeName());
                        }
                    }
                    else if (key.Equals("OWNERINDEXADDITIONALLIST"))
                    {
                        // Stored in the inherited display-mode member. A value that fails to parse
                        // is reported in the same way as the width.
                        if (int.TryParse(itmem.Data, out var displayMode))
                        {
                            OwernerDisplayMode = displayMode;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(itmem, data.GetTypeName());
                        }
                    }
                    else if (key.Equals("OWNERPARTID"))
                    {
                        // The owner part id follows the same pattern: parse it, or report the
                        // failure.
                        if (int.TryParse(itmem.Data, out var partID))
                        {
                            OwernerPartID = partID;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(itmem, data.GetTypeName());
                        }
                    }
                    else
                    {
                        // Any property name not recognised above is reported against the record
                        // and otherwise ignored.
                        CommandCheck.Instance.SetErrorCommand(itmem, data.GetRecord());
                    }
                }

                // With three or more points, the index strings are ordered by
                // ProtelFileHelper.GetNumberStringComparison before appending. With one or two
                // points, they are appended in the dictionary's enumeration order.
                if (pointPropertyDic.Count > 2)
                {
                    var keys = pointPropertyDic.Keys.ToList();
                    keys.Sort((a, b) => ProtelFileHelper.GetNumberStringComparison(a, b));
                    foreach (var key in keys)
                    {
                        // Points are appended, not replaced, so calling SetDatas twice on the same
                        // instance accumulates points.
                        PointList.Add(pointPropertyDic[key]);
                    }
                }
                else
                {
                    foreach (var key in pointPropertyDic.Keys)
                    {
                        PointList.Add(pointPropertyDic[key]);
                    }
                }
            }
        }

        /// <summary>
        ///     スキーマチック考慮済みのデータにする
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            // Builds one Line per straight chord. The returned list is empty when PointList holds
            // fewer than two points.
            var list = new List<AbstractData>();
            // For a stored color whose top byte is zero, adding 0xff000000 sets that byte to 0xff
            // and leaves the lower three bytes unchanged.
            var color = LineColor + (uint)0xff000000;
            // Default thickness of 0.01 mm. It is kept for any LineWidth other than 1, 2 or 3,
            // including 0.
            var thickness = UnitConverterD.Mm2Du(0.01);
            // Widths 1, 2 and 3 map to 0.01, 0.03 and 0.05 inch, converted into the same drawing
            // units as the points.
            switch (LineWidth)
            {
                case 1:
                    thickness = UnitConverterD.Inch2Du(1d) / 100;
                    break;

                default:
                    if (LineWidth == 2)
                    {
                        thickness = UnitConverterD.Inch2Du(3d) / 100;
                    }
                    else if (LineWidth == 3)
                    {
                        thickness = UnitConverterD.Inch2Du(5d) / 100;
                    }
                    break;
            }

            // Four or more points are treated as chained cubic curves. Three or fewer points are
            // drawn as a plain polyline in the else branch.
            if (PointList.Count > 3)
            {
                var result = new HashSet<Pair<PointL, PointL>>();

                // Each curve uses points cnt to cnt+3, and the next curve starts at that end
                // point. Seven points give curves 0-3 and 3-6, while with five or six points any
                // point after index 3 is not used.
                for (var cnt = 0; cnt + 3 < PointList.Count; cnt += 3)
                {
                    // Point coordinates are scaled as hundredths of an inch: Inch2Du of the stored
                    // value, divided by 100.
                    var sx = UnitConverterD.Inch2Du(PointList[cnt].GetPointX()) / 100;
                    var sy = UnitConverterD.Inch2Du(PointList[cnt].GetPointY()) / 100;
                    var cx1 = UnitConverterD.Inch2Du(PointList[cnt + 1].GetPointX()) / 100;
                    var cy1 = UnitConverterD.Inch2Du(PointList[cnt + 1].GetPointY()) / 100;
                    var cx2 = UnitConverterD.Inch2Du(PointList[cnt + 2].GetPointX()) / 100;
                    var cy2 = UnitConverterD.Inch2Du(PointList[cnt + 2].GetPointY()) / 100;
                    var ex = UnitConverterD.Inch2Du(PointList[cnt + 3].GetPointX()) / 100;
                    var ey = UnitConverterD.Inch2Du(PointList[cnt + 3].GetPointY()) / 100;
                    // The distance tolerance equals the line thickness. A span whose quarter point
                    // lies within one thickness of its start is accepted as flat, so thicker lines
                    // accept more spans without further splitting.
                    var allowableError = thickness;

                    // DFSで何とかする
                    var stack = new Stack<Pair<PointL, PointL, double, double>>();
                    // Each stack entry is a span: its two curve points plus the curve parameters s
                    // and e at which they were taken. The work starts with the whole curve, from 0
                    // to 1.
                    stack.Push(new Pair<PointL, PointL, double, double>(
                        new PointL(sx, sy), new PointL(ex, ey), 0, 1));
                    while (stack.Count != 0)
                    {
                        // An entry may have s greater than e (see the end-half push below). The
                        // midpoint arithmetic is symmetric, so that order makes no difference.
                        var target = stack.Pop();
                        var startPoint = target.Type1;
                        var endPoint = target.Type2;
                        var s = target.Type3;
                        var e = target.Type4;
                        var vfs = false;
                        var vfe = false;
                        // center is the parameter midway between s and e (0.5 for the first span),
                        // and newPoint is the curve point at that parameter.
                        var center = (s + e) / 2f;
                        var newPoint = Math.Instance.GetBezierPoint(
                            center, sx, sy, cx1, cy1, cx2, cy2, ex, ey);
                        var baseAngle1 =
                            Math.Instance.GetAngleOfRightAngledTriangle(startPoint, newPoint);
                        var baseAngle2 =
                            Math.Instance.GetAngleOfRightAngledTriangle(newPoint, endPoint);
                        // dAngle measures how far the direction turns at newPoint. A difference
                        // above 180000000000 is folded to 360000000000 minus the difference, so
                        // the smaller of the two ways round is kept.
                        var dAngle = baseAngle1 > baseAngle2
                            ? baseAngle1 - baseAngle2
                            : baseAngle2 - baseAngle1;
                        if (dAngle > 180000000000)
                        {
                            dAngle = baseAngle1 > baseAngle2
                                ? baseAngle2 + 360000000000 - baseAngle1
                                : baseAngle1 + 360000000000 - baseAngle2;
                        }

                        // Only a nearly straight span gets the finer checks on each half. A larger
                        // turn falls through with both flags false, and the span is split into two
                        // halves.
                        if (dAngle < 5000000000)
                        {
                            // 直線かどうか的なチェック
                            var newPoint2 = Math.Instance.GetBezierPoint((s + center) / 2f, sx, sy, cx1,
                                cy1, cx2, cy2, ex, ey);
                            // If the quarter point is closer to the span start than the tolerance,
                            // the whole span is accepted as flat and both halves are marked.
                            if (Calc.GetDistance.PointToPoint(startPoint.X, startPoint.Y, newPoint2.X,
                                    newPoint2.Y) < allowableError)
                            {
                                vfs = true;
                                vfe = true;
                            }
                            else
                            {
                                // Otherwise, the start half counts as flat when the direction
                                // barely turns at the quarter point. If it does turn, the start
                                // half is pushed for further splitting.
                                var baseAngle11 =
                                    Math.Instance.GetAngleOfRightAngledTriangle(startPoint, newPoint2);
                                var baseAngle12 =
                                    Math.Instance.GetAngleOfRightAngledTriangle(newPoint2, newPoint);
                                var dAngle1 = baseAngle11 > baseAngle12
                                    ? baseAngle11 - baseAngle12
                                    : baseAngle12 - baseAngle11;
                                if (dAngle1 > 180000000000)
                                {
                                    dAngle1 = baseAngle11 > baseAngle12
                                        ? baseAngle12 + 360000000000 - baseAngle11
                                        : baseAngle11 + 360000000000 - baseAngle12;
                                }

                                if (dAngle1 < 5000000000)
                                {
                                    vfs = true;
                                }
                                else
                                {
                                    stack.Push(new Pair<PointL, PointL, double, double>(
                                        startPoint, newPoint, s, center));
                                }
                            }

                            // The end half is tested the same way, using the three-quarter point
                            // measured from endPoint.
                            var newPoint3 = Math.Instance.GetBezierPoint((center + e) / 2f, sx, sy, cx1,
                                cy1, cx2, cy2, ex, ey);
                            if (Calc.GetDistance.PointToPoint(endPoint.X, endPoint.Y, newPoint3.X, newPoint3.Y) <
                                allowableError)
                            {
                                vfe = true;
                            }
                            else
                            {
                                var baseAngle21 =
                                    Math.Instance.GetAngleOfRightAngledTriangle(endPoint, newPoint3);
                                var baseAngle22 =
                                    Math.Instance.GetAngleOfRightAngledTriangle(newPoint3, newPoint);
                                var dAngle2 = baseAngle21 > baseAngle22
                                    ? baseAngle21 - baseAngle22
                                    : baseAngle22 - baseAngle21;
                                if (dAngle2 > 180000000000)
                                {
                                    dAngle2 = baseAngle21 > baseAngle22
                                        ? baseAngle22 + 360000000000 - baseAngle21
                                        : baseAngle21 + 360000000000 - baseAngle22;
                                }

                                if (dAngle2 < 5000000000)
                                {
                                    vfe = true;
                                }
                                else
                                {
                                    // The pushed end half runs from endPoint back to newPoint,
                                    // with its parameters reversed from e to center.
                                    stack.Push(new Pair<PointL, PointL, double, double>(
                                        endPoint, newPoint, e, center));
                                }
                            }
                        }

                        // If both halves are flat, one chord is emitted for the whole span. If
                        // only one half is flat, its chord is emitted and the other half is
                        // pushed. If neither is flat, both halves are pushed. There is no depth
                        // limit; the loop ends once every pushed span has been accepted.
                        if (vfs && vfe)
                        {
                            result.Add(new Pair<PointL, PointL>(startPoint, endPoint));
                        }
                        else
                        {
                            if (vfs)
                            {
                                result.Add(new Pair<PointL, PointL>(startPoint, newPoint));
                                stack.Push(new Pair<PointL, PointL, double, double>(
                                    newPoint, endPoint, center, e));
                            }
                            else
                            {
                                if (vfe)
                                {
                                    stack.Push(new Pair<PointL, PointL, double, double>(
                                        startPoint, newPoint, s, center));
                                    result.Add(new Pair<PointL, PointL>(newPoint, endPoint));
                                }
                                else
                                {
                                    stack.Push(new Pair<PointL, PointL, double, double>(
                                        startPoint, newPoint, s, center));
                                    stack.Push(new Pair<PointL, PointL, double, double>(
                                        newPoint, endPoint, center, e));
                                }
                            }
                        }
                    }
                }

                // Chords come from a HashSet, so pairs that Pair treats as equal are emitted once.
                // The Lines follow the set's enumeration order, not necessarily the order along
                // the curve.
                foreach (var v in result)
                {
                    var line = new Line();
                    line.SharedStartPointX = v.Type1.X;
                    line.SharedStartPointY = v.Type1.Y;
                    line.SharedEndPointX = v.Type2.X;
                    line.SharedEndPointY = v.Type2.Y;
                    line.SharedLineColor = color;
                    line.SharedLineType = LineType.Solid;
                    line.SharedThickness = thickness;
                    list.Add(line);
                }
            }
            else
            {
                // Polyline fallback: n points give n-1 lines, so three points give two lines, and
                // zero or one point gives none.
                for (var cnt = 0; cnt < PointList.Count - 1; cnt++)
                {
                    var tmpLine = new Line();
                    var point1 = PointList[cnt];
                    var point2 = PointList[cnt + 1];
                    tmpLine.SharedStartPointX = UnitConverterD.Inch2Du(point1.GetPointX()) / 100;
                    tmpLine.SharedStartPointY = UnitConverterD.Inch2Du(point1.GetPointY()) / 100;
                    tmpLine.SharedEndPointX = UnitConverterD.Inch2Du(point2.GetPointX()) / 100;
                    tmpLine.SharedEndPointY = UnitConverterD.Inch2Du(point2.GetPointY()) / 100;
                    tmpLine.SharedLineColor = color;
                    tmpLine.SharedLineType = LineType.Solid;
                    tmpLine.SharedThickness = thickness;
                    list.Add(tmpLine);
                }
            }

            // NotBezierConvert is recorded on every call, whichever branch produced the lines.
            FailedMessageList.Instance.SetFailedConvert(FailedMessageList.FailedType.NotBezierConvert);

            return list;
        }

        #region Property

        /// <summary>
        ///     Gets or sets LineColor.
        /// </summary>
        [DataMember]
        public uint LineColor
        {
            get => lineColor;
            set
            {
                // Assigning the current value raises no notifications.
                if (lineColor.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged("LineColor", this);
                lineColor = value;
                OnAfterPropertyChanged("LineColor", this);
            }
        }

        /// <summary>
        ///     Gets or sets LineWidth.
        /// </summary>
        [DataMember]
        public double LineWidth
        {
            get => lineWidth;
            set
            {
                if (lineWidth.Equals(value))
                {
                    return;
                }
                OnBeforePropertyChanged("LineWidth", this);
                lineWidth = value;
                OnAfterPropertyChanged("LineWidth", this);
            }
        }

        /// <summary>
        ///     Gets or sets PointList.
        /// </summary>
        [DataMember]
        public ObservableCollection<PointData> PointList
        {
            get => pointList;
            set
            {
                // When no list is held yet, the assignment always happens and both notifications
                // fire, even if the new value is also null.
                if (pointList == null)
                {
                    OnBeforePropertyChanged("PointList", this);
                    pointList = value;
                }
                else
                {
                    // ObservableCollection does not override Equals, so this is reference
                    // equality. A different list with the same items still counts as a change.
                    if (pointList.Equals(value))
                    {
                        return;
                    }
                    OnBeforePropertyChanged("PointList", this);
                    pointList = value;
                }
                OnAfterPropertyChanged("PointList", this);
            }
        }

        #endregion Property

        #region Constructor

        /// <summary>
        ///     コンストラクタ
        /// </summary>
        public BezierData()
        {
            // The field is assigned directly, so only the after-change notification fires for
            // PointList, not the before-change one.
            pointList = new ObservableCollection<PointData>();
            OnAfterPropertyChanged("PointList", this);
        }

        /// <summary>
        ///     複製
        /// </summary>
        /// <returns>複製したインスタンス</returns>
        public virtual BezierData Clone()
        {
            // MemberwiseClone is shallow. The copy shares PointList and its PointData items with
            // the original, so points added to one instance appear in the other.
            return (BezierData)MemberwiseClone();
        }

        #endregion Constructor
    }
}
