/*
 * Collects three points from a parsed arc entry and turns them into a single Arc on the circle
 * that passes through all of them. SetDatas fills StartPoint, SecondPoint and EndPoint in the
 * order the points arrive. ToObjects then works out the centre, the radius and the start and end
 * angles from them. It chooses the arc's direction from where the middle point lies. Points beyond
 * the third, and converted items that are not points, are recorded through CommandCheck.
 */
using Renrano.Converter.Sch.OrCAD.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Renrano.Converter.Sch.OrCAD.ConvertData
{
    [DataContract(Name = "ArcData")]
    public class ArcData : AbstractGeometryData
    {
        #region 変数宣言
        private PointData startPoint;
        private PointData secondPoint;
        private PointData endPoint;
        #endregion

        public void SetDatas(OrCAD.ParsecData data)
        {
            if (data.Propertys != null)
            {
                // An entry whose property list is missing or has fewer than two entries is
                // reported as a whole, with an empty parent type name, and leaves all three points
                // unchanged.
                if (data.Propertys.Count > 1)
                {
                    // The three flags mark which slots are still open, and each point fills the
                    // first open slot, so arrival order alone decides which point is start, middle
                    // and end.
                    bool isFirstPoint = true;
                    bool isSecondPoint = true;
                    bool isThirdPoint = true;
                    foreach (OrCAD.ParsecData subData in data.Propertys)
                    {
                        if (subData.GetTypeName() != data.GetTypeName())
                        {
                            ///引数からコマンドを実行
                            ///
                            var _list = subData.ToConvertData(data.GetTypeName());
                            // One sub-entry may convert to several items, and every item takes
                            // part in the slot filling, so a single sub-entry can supply more than
                            // one point.
                            foreach (AbstractParsecData _data in _list)
                            {
                                if (_data is PointData)
                                {
                                    if (isFirstPoint)
                                    {
                                        this.StartPoint = _data as OrCAD.ConvertData.PointData;
                                        isFirstPoint = false;
                                    }
                                    else if (isSecondPoint)
                                    {
                                        this.SecondPoint = _data as OrCAD.ConvertData.PointData;
                                        isSecondPoint = false;
                                    }
                                    else if (isThirdPoint)
                                    {
                                        this.EndPoint = _data as OrCAD.ConvertData.PointData;
                                        isThirdPoint = false;
                                    }
                                    else
                                    {
                                        // A fourth point or later is reported against the
                                        // sub-entry that produced it and otherwise dropped.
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

        /// <summary>
        /// Example: Start (10,0), Second (0,10), End (-10,0) give centre (0,0), radius 10, start
        /// 0°, end 180° and middle 90°, so isMinus stays false. With Second at (0,-10) the middle
        /// angle is -90°, outside that range, and isMinus becomes true.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            //クリック点１と２の中点を通る線から垂直な線と2点を通る線
            double midX0 = (this.StartPoint.PointX + this.SecondPoint.PointX) / 2d;
            double midY0 = (this.StartPoint.PointY + this.SecondPoint.PointY) / 2d;
            double midX1 = (this.SecondPoint.PointX + this.EndPoint.PointX) / 2d;
            double midY1 = (this.SecondPoint.PointY + this.EndPoint.PointY) / 2d;
            // The centre is where the two perpendicular bisectors cross, each written as
            // chordX * x + chordY * y = c. Collinear points give a zero determinant, so the
            // division is by zero here.
            double chordX0 = this.SecondPoint.PointX - this.StartPoint.PointX;
            double chordY0 = this.SecondPoint.PointY - this.StartPoint.PointY;
            double chordX1 = this.EndPoint.PointX - this.SecondPoint.PointX;
            double chordY1 = this.EndPoint.PointY - this.SecondPoint.PointY;
            double bisect0 = chordX0 * midX0 + chordY0 * midY0;
            double bisect1 = chordX1 * midX1 + chordY1 * midY1;
            double det = chordX0 * chordY1 - chordY0 * chordX1;
            // Cramer's rule on the pair of bisector equations gives the two centre coordinates.
            double centerX = (bisect0 * chordY1 - chordY0 * bisect1) / det;
            double centerY = (chordX0 * bisect1 - bisect0 * chordX1) / det;
            double _dX0 = centerX - this.StartPoint.PointX;
            double _dY0 = centerY - this.StartPoint.PointY;
            double radius;
            // The two one-axis branches give the same value the square root would, without
            // computing it.
            if (_dX0 == 0)
            {
                radius = Math.Abs(_dY0);
            }
            else if (_dY0 == 0)
            {
                radius = Math.Abs(_dX0);
            }
            else
            {
                radius = Math.Sqrt(_dX0 * _dX0 + _dY0 * _dY0);
            }
            // Atan2 gives each point's angle around the centre, converted here to degrees in the
            // range -180 to 180.
            double startTheta = Math.Atan2(this.StartPoint.PointY - centerY, this.StartPoint.PointX - centerX) * (180 / Math.PI);
            double endTheta = Math.Atan2(this.EndPoint.PointY - centerY, this.EndPoint.PointX - centerX) * (180 / Math.PI);
            double middleTheta = Math.Atan2(this.SecondPoint.PointY - centerY, this.SecondPoint.PointX - centerX) * (180 / Math.PI);
            // After this swap startTheta is the smaller angle, so the pair runs low to high
            // whichever endpoint came first.
            if (endTheta < startTheta)
            {
                double tmpTheta = endTheta;
                endTheta = startTheta;
                startTheta = tmpTheta;
            }

            bool isMinus = false;
            // If the middle point's angle lies outside the low-to-high range, the arc through all
            // three points covers the other part of the circle, across the ±180° seam, and isMinus
            // marks that.
            if ((middleTheta < startTheta) || (endTheta < middleTheta))
            {
                isMinus = true;
            }

            // The long casts drop the fractional part toward zero, so a centre at 12.7 becomes 12
            // and a radius of 9.9 becomes 9; the angles pass through Degree2Du first.
            Arc arc = new Arc(CircleType.Arc, LineType.Solid, FilledType.Null, 0, 0, 0, UnitConverterD.Degree2Du(startTheta), UnitConverterD.Degree2Du(endTheta), (long)centerX, (long)centerY, (long)radius, isMinus);

            return new List<Data.AbstractData>() { arc };
        }

        /// <summary>
        /// All three points start as new PointData objects, each followed by an after-change
        /// notice, so a freshly built object holds no null points.
        /// </summary>
        public ArcData()
        {
            this.endPoint = new PointData();
            this.OnAfterPropertyChanged(nameof(EndPoint), this);

            this.secondPoint = new PointData();
            this.OnAfterPropertyChanged(nameof(SecondPoint), this);

            this.startPoint = new PointData();
            this.OnAfterPropertyChanged(nameof(StartPoint), this);
        }


        #region プロパティ

        [DataMember]
        public PointData StartPoint
        {
            get { return this.startPoint; }
            set
            {
                // The assignment and both change notices happen only when no point is held yet or
                // the new one is not Equal to the current one; the same rule holds for the other
                // two points.
                if (startPoint == null || !startPoint.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(StartPoint), this);
                    this.startPoint = value;
                    this.OnAfterPropertyChanged(nameof(StartPoint), this);
                }
            }
        }

        [DataMember]
        public PointData SecondPoint
        {
            get { return this.secondPoint; }
            set
            {
                if (secondPoint == null || !secondPoint.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(SecondPoint), this);
                    this.secondPoint = value;
                    this.OnAfterPropertyChanged(nameof(SecondPoint), this);
                }
            }
        }

        [DataMember]
        public PointData EndPoint
        {
            get { return this.endPoint; }
            set
            {
                if (endPoint == null || !endPoint.Equals(value))
                {
                    this.OnBeforePropertyChanged(nameof(EndPoint), this);
                    this.endPoint = value;
                    this.OnAfterPropertyChanged(nameof(EndPoint), this);
                }
            }
        }
        #endregion

        #region 関数
        /// <summary>
        /// クラスのディープコピーを返します
        /// </summary>
        /// <returns>クラスのディープコピー</returns>
        public virtual ArcData Clone()
        {
            return (ArcData)this.MemberwiseClone();
        }
        #endregion
    }
}
