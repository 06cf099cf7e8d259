/*
 * Collects two points from a parsed circle entry and turns them into one Circle. SetDatas fills
 * CenterPoint and then OuterPoint in arrival order, and reports extra points and non-point items
 * through CommandCheck. ToObjects treats the two points as the ends of a diameter. The circle's
 * centre is their midpoint, and the radius is the distance from that midpoint to OuterPoint, all
 * in whole numbers.
 */
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;
using Renrano.Type;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    [DataContract(Name = "CircleData")]
    public class CircleData : AbstractGeometryData
    {
        #region 変数宣言
        private PointData centerPoint;
        private PointData outerPoint;
        #endregion

        public void SetDatas(OrCAD.ParsecData data)
        {
            if (data.Propertys != null)
            {
                // An entry whose property list is missing or has fewer than two entries is
                // reported as a whole and leaves both points unchanged.
                if (data.Propertys.Count > 1)
                {
                    bool isFirst = true;
                    bool isSecond = true;
                    foreach (OrCAD.ParsecData subData in data.Propertys)
                    {
                        // Sub-entries sharing the parent's type name are skipped silently.
                        if (subData.GetTypeName() != data.GetTypeName())
                        {
                            ///引数からコマンドを実行
                            ///
                            var _list = subData.ToConvertData(data.GetTypeName());
                            foreach (AbstractParsecData _data in _list)
                            {
                                if (_data is PointData)
                                {
                                    // The first point found goes to CenterPoint and the second to
                                    // OuterPoint, whether both come from one sub-entry or from
                                    // two.
                                    if (isFirst)
                                    {
                                        this.CenterPoint = _data as OrCAD.ConvertData.PointData;
                                        isFirst = false;
                                    }
                                    else if (isSecond)
                                    {
                                        this.OuterPoint = _data as OrCAD.ConvertData.PointData;
                                        isSecond = false;
                                    }
                                    else
                                    {
                                        // A third point or later is reported and dropped.
                                        CommandCheck.Instance.SetErrorCommand(subData, data.GetTypeName());
                                    }
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(subData, data.GetTypeName());
                                }
                            }
                        }
                    }
                }
                else
                {
                    CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }
            }
            else
            {
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        public override List<AbstractData> ToObjects()
        {
            // The cast to long drops each coordinate's fractional part toward zero before any
            // arithmetic.
            long x = (long)this.CenterPoint.PointX;
            long y = (long)this.CenterPoint.PointY;
            PointL cPoint = new PointL(x, y);
            PointL oPoint = new PointL((long)this.OuterPoint.PointX, (long)this.OuterPoint.PointY);
            // The midpoint uses long division, which truncates. For CenterPoint (0,0) and
            // OuterPoint (3,4) this gives centre (1,2), diff (-2,-2) and radius √8 ≈ 2.83. For
            // (0,0) and (10,0) it gives centre (5,0) and radius 5.
            cPoint.X = (cPoint.X + oPoint.X) / 2;
            cPoint.Y = (cPoint.Y + oPoint.Y) / 2;
            PointL diff = new PointL(cPoint.X - oPoint.X, cPoint.Y - oPoint.Y);
            double radius;
            // When one offset is zero, the radius is the other offset's absolute value, the same
            // as the square root would give.
            if (diff.X == 0)
            {
                radius = System.Math.Abs(diff.Y);
            }
            else if (diff.Y == 0)
            {
                radius = System.Math.Abs(diff.X);
            }
            else
            {
                radius = System.Math.Sqrt((double)(diff.X * diff.X + diff.Y * diff.Y));
            }

            // The radius is cut to a whole number here, so the 2.83 above reaches the Circle as 2;
            // the midpoint, not CenterPoint, is used as the centre.
            Circle circle = new Circle(LineType.Solid, FilledType.Null, 0, 0, 0, cPoint.X, cPoint.Y, (long)radius);

            return new List<Data.AbstractData>() { circle };
        }

        /// <summary>
        /// Both points start as new PointData objects with after-change notices, so a freshly built
        /// object holds no null points.
        /// </summary>
        public CircleData()
        {
            this.outerPoint = new PointData();
            this.OnAfterPropertyChanged(nameof(this.OuterPoint), this);

            this.centerPoint = new PointData();
            this.OnAfterPropertyChanged(nameof(this.CenterPoint), this);
        }

        #region プロパティ

        [DataMember]
        public PointData CenterPoint
        {
            get { return this.centerPoint; }
            set
            {
                // The value is stored, with notices before and after, only when no point is held
                // yet or the new one is not Equal to the current one.
                if (centerPoint == null || !centerPoint.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(CenterPoint), this);
                    this.centerPoint = value;
                    this.OnAfterPropertyChanged(nameof(CenterPoint), this);
                }
            }
        }

        [DataMember]
        public PointData OuterPoint
        {
            get { return this.outerPoint; }
            set
            {
                if (outerPoint == null || !outerPoint.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(OuterPoint), this);
                    this.outerPoint = value;
                    this.OnAfterPropertyChanged(nameof(OuterPoint), this);
                }
            }
        }
        #endregion

        #region 関数
        /// <summary>
        /// クラスのディープコピーを返します
        /// </summary>
        /// <returns>クラスのディープコピー</returns>
        public virtual CircleData Clone()
        {
            return (CircleData)this.MemberwiseClone();
        }

        #endregion
    }
}
