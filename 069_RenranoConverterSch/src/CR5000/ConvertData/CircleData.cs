/*
 * Holds a circle read from a parsed CR5000 record as two points and turns it into one drawing
 * Circle. SetDatas walks the record's child properties and converts each into data items. The
 * first PointData found becomes CenterPoint and the second becomes OuterPoint. Every other item is
 * reported to CommandCheck. ToObjects reads both points in converted units and treats them as the
 * two ends of a diameter.
 */
using Renrano.Converter.Sch.CR5000.Command;
using Renrano.Converter.Sch.CR5000.Utility;
using Renrano.Data;
using Renrano.Type;
using Renrano.Utility.Converter;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Windows;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "CircleData")]
    public class CircleData : AbstractGeometryData
    {
        /// <summary>
        /// 中心点
        /// </summary>
        [DataMember]
        public PointData CenterPoint { get => centerPoint; set { if (centerPoint != null && centerPoint.Equals(value)) return; OnBeforePropertyChanged(nameof(CenterPoint), this); centerPoint = value; OnAfterPropertyChanged(nameof(CenterPoint), this); } }

        private PointData centerPoint;

        /// <summary>
        /// 端点
        /// </summary>
        [DataMember]
        public PointData OuterPoint { get => outerPoint; set { if (outerPoint != null && outerPoint.Equals(value)) return; OnBeforePropertyChanged(nameof(OuterPoint), this); outerPoint = value; OnAfterPropertyChanged(nameof(OuterPoint), this); } }

        private PointData outerPoint;

        /// <summary>
        /// 値設定
        /// </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            // A null list, or one with fewer than two properties, is reported whole with an empty
            // parent type name, and no point is changed.
            if (data.Propertys != null && data.Propertys.Count > 1)
            {
                // The flags fill the slots in order across all children: first point to
                // CenterPoint, second to OuterPoint. A third or later point is an error against
                // the property that produced it.
                bool CenterPointCheck = true;
                bool OuterPointCheck = true;
                foreach (var i in data.Propertys)
                {
                    // Entries carrying the record's own type name are skipped; only the remaining
                    // children supply points.
                    if (i.GetTypeName() != data.GetTypeName())
                    {
                        // One child can yield several items, so both points may come from the same
                        // property.
                        var list = i.ToConvertData(data.GetTypeName());
                        foreach (var array in list)
                        {
                            if (array is PointData p)
                            {
                                if (CenterPointCheck)
                                {
                                    CenterPoint = p;
                                    CenterPointCheck = false;
                                }
                                else if (OuterPointCheck)
                                {
                                    OuterPoint = p;
                                    OuterPointCheck = false;
                                }
                                else
                                {
                                    CommandCheck.Instance.SetErrorCommand(i, data.GetTypeName());
                                }
                            }
                            else
                            {
                                // Any converted item that is not a PointData is reported against
                                // its source property.
                                CommandCheck.Instance.SetErrorCommand(i, data.GetTypeName());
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

        public override List<AbstractData> ToObjects()
        {
            // Example: center (0,0) and outer (100,0) give a midpoint of (50,0) and an offset of
            // (-50,0), so the result is a circle at (50,0) with radius 50.
            long pointX = this.CenterPoint.PointX;
            long pointY = this.CenterPoint.PointY;
            PointL pointL = new PointL(pointX, pointY);
            long pointX2 = this.OuterPoint.PointX;
            long pointY2 = this.OuterPoint.PointY;
            PointL pointL2 = new PointL(pointX2, pointY2);
            // Long division truncates toward zero, so a sum of 3 gives 1.
            pointL.X = (pointL.X + pointL2.X) / 2L;
            pointL.Y = (pointL.Y + pointL2.Y) / 2L;
            PointL pointL3 = new PointL(pointL.X - pointL2.X, pointL.Y - pointL2.Y);
            double num = 0.0;
            // Axis-aligned offsets use the absolute value directly. Otherwise the distance is
            // computed in double so the squares cannot overflow long; an offset of (30,40) gives
            // 50.
            if (pointL3.X == 0L)
            {
                num = Math.Abs(pointL3.Y);
            }
            else if (pointL3.Y == 0L)
            {
                num = Math.Abs(pointL3.X);
            }
            else
            {
                num = Math.Sqrt((double)pointL3.X * (double)pointL3.X + (double)pointL3.Y * (double)pointL3.Y);
            }
            // The (long) cast drops any fractional part of the radius. The circle is solid,
            // unfilled, with zeros for the remaining attributes.
            Circle item = new Circle(LineType.Solid, FilledType.Null, 0u, 0u, 0L, pointL.X, pointL.Y, (long)num);
            return new List<AbstractData>
            {
                item
            };
        }
        /// <summary>
        /// Both points start as default PointData, so ToObjects has non-null points even without
        /// SetDatas. Only the after-change notification is raised here.
        /// </summary>
        public CircleData()
        {
            this.outerPoint = new PointData();
            this.OnAfterPropertyChanged("OuterPoint", this);
            this.centerPoint = new PointData();
            this.OnAfterPropertyChanged("CenterPoint", this);
        }


        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares the same PointData instances as the
        /// original.
        /// </summary>
        public virtual CircleData Clone()
        {
            return (CircleData)MemberwiseClone();
        }
    }
}
