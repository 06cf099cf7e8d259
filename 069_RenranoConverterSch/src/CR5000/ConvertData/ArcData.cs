/*
 * Builds a circular arc from three points read off a parsed node: where it starts, a point it
 * passes through, and where it ends. SetDatas fills the points in the order they arrive. ToObjects
 * later derives the centre, radius and the start and end angles from them and emits one solid,
 * unfilled Arc. The points sit in properties that raise before- and after-change notifications.
 */
using System;
using System.Windows;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Renrano.Type;
using Renrano.Data;
using Renrano.Utility;
using Renrano.Utility.Converter;
using Renrano.Converter.Sch.CR5000.Utility;
using Math = System.Math;

namespace Renrano.Converter.Sch.CR5000.ConvertData
{
    [DataContract(Name = "ArcData")]
    public class ArcData : AbstractGeometryData
    {
        private PointData _StartPoint;
        private PointData _SecondPoint;
        private PointData _EndPoint;

        public void SetDatas(ParsecData data)
        {
            if (data.Propertys?.Count > 1)
            {
                // These flags hand out point slots in arrival order across all children. The first
                // PointData becomes the start, the second the middle and the third the end; any
                // fourth or later point is reported as an error.
                bool isStart = true;
                bool isSecond = true;
                bool isEnd = true;

                foreach (ParsecData child in data.Propertys)
                {
                    // The entry carrying the parent's own type name is the node header, not
                    // geometry, so it is skipped.
                    if (child.GetTypeName() != data.GetTypeName())
                    {
                        foreach (AbstractParsecData value in child.ToConvertData(data.GetTypeName()))
                        {
                            if (value is PointData point)
                            {
                                if (isStart)
                                {
                                    this.StartPoint = value as PointData;
                                    isStart = false;
                                    continue;
                                }
                                else if (isSecond)
                                {
                                    this.SecondPoint = value as PointData;
                                    isSecond = false;
                                    continue;
                                }
                                else if (isEnd)
                                {
                                    this.EndPoint = value as PointData;
                                    isEnd = false;
                                    continue;
                                }

                                CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
                            }
                            else
                            {
                                CommandCheck.Instance.SetErrorCommand(child, data.GetTypeName());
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

        /// <summary>
        /// The centre is where the perpendicular bisectors of start-to-middle and middle-to-end
        /// cross. E.g. start (0,10), middle (10,0), end (0,-10) gives chords (10,-10) and (-10,-10), midpoints
        /// (5,5) and (5,-5), centre (0,0), radius 10.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            // Collinear points make the determinant det zero, so such inputs yield infinite or NaN
            // centres.
            double p = this.SecondPoint.PointX - this.StartPoint.PointX;
            double q = this.SecondPoint.PointY - this.StartPoint.PointY;
            double r = this.EndPoint.PointX - this.SecondPoint.PointX;
            double s = this.EndPoint.PointY - this.SecondPoint.PointY;

            // p, q and r, s are the start-to-middle and middle-to-end chord vectors, and c, d and
            // e, f are their midpoints. Each bisector is the set of points (x, y) with chord·(x,
            // y) = chord·midpoint, which gives t and u.
            double c = (this.StartPoint.PointX + this.SecondPoint.PointX) / 2;
            double d = (this.StartPoint.PointY + this.SecondPoint.PointY) / 2;

            double e = (this.SecondPoint.PointX + this.EndPoint.PointX) / 2;
            double f = (this.SecondPoint.PointY + this.EndPoint.PointY) / 2;
            double g, h; 
            double det = p * s - r * q;
            double t = p * c + q * d;
            double u = r * e + s * f;
            // Cramer's rule solves p·g + q·h = t and r·g + s·h = u for the centre g, h.
            g = (t * s - u * q) / det;
            h = (p * u - r * t) / det;

            // The radius is the distance from the centre to the start point. When either offset is
            // zero, the square root is skipped and the other offset's magnitude is used directly.
            double i = g - this.StartPoint.PointX;
            double j = h - this.StartPoint.PointY;

            double k;
            if (i == 0)
            {
                k = Math.Abs(j);
            }
            else if (j == 0)
            {
                k = Math.Abs(i);
            }
            else
            {
                k = Math.Sqrt(i * i + j * j);
            }
            
            // Atan2 gives angles in -180..180 degrees, measured from the centre, for the start
            // (l), end (m) and middle (n).
            double l = Math.Atan2(this.StartPoint.PointY - h, this.StartPoint.PointX - g) * (180 / Math.PI);
            double m = Math.Atan2(this.EndPoint.PointY - h, this.EndPoint.PointX - g) * (180 / Math.PI);
            double n = Math.Atan2(this.SecondPoint.PointY - h, this.SecondPoint.PointX - g) * (180 / Math.PI);
            // The swap puts the smaller angle in l, so the Arc receives its angles low to high
            // whichever way the points were drawn.
            if (m < l)
            {
                double o = m;
                m = l;
                l = o;
            }
            // The flag is set when the middle point lies outside l..m, so the drawn arc is the
            // part of the circle not spanned going up from l to m. In the example above, l = -90
            // and m = 90 with the middle at 0 gives false. A middle at (-10, 0) has angle 180,
            // above m, and gives true.
            bool isMaxOver = false;
            if (n < l || m < n)
            {
                isMaxOver = true;
            }

            // The long casts truncate the centre and radius toward zero, so fractional coordinates
            // are dropped.
            Arc result = new Arc(CircleType.Arc,
                                 LineType.Solid,
                                 FilledType.Null,
                                 0,
                                 0,
                                 0,
                                 UnitConverterD.Degree2Du(l),
                                 UnitConverterD.Degree2Du(m),
                                 (long)g,
                                 (long)h,
                                 (long)k,
                                 isMaxOver);

            return new List<AbstractData>() { result };
        }

        #region INotifyPropertyChanged

        [DataMember]
        public PointData StartPoint
        {
            get { return this._StartPoint; }
            set
            {
                if (this._StartPoint == null || this._StartPoint.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("StartPoint", this);
                    this._StartPoint = value;
                    this.OnAfterPropertyChanged("StartPoint", this);
                }
            }
        }

        [DataMember]
        public PointData SecondPoint
        {
            get { return this._SecondPoint; }
            set
            {
                if (this._SecondPoint == null || this._SecondPoint.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("SecondPoint", this);
                    this._SecondPoint = value;
                    this.OnAfterPropertyChanged("SecondPoint", this);
                }
            }
        }

        [DataMember]
        public PointData EndPoint
        {
            get { return this._EndPoint; }
            set
            {
                if (this._EndPoint == null || this._EndPoint.Equals(value) == false)
                {
                    this.OnBeforePropertyChanged("EndPoint", this);
                    this._EndPoint = value;
                    this.OnAfterPropertyChanged("EndPoint", this);
                }
            }
        }

        #endregion

        /// <summary>
        /// All three points exist before any parsing, so ToObjects can read them. Any slot that
        /// SetDatas did not fill keeps its default point.
        /// </summary>
        public ArcData()
        {
            this._EndPoint = new PointData();
            this.OnAfterPropertyChanged("EndPoint", this);

            this._SecondPoint = new PointData();
            this.OnAfterPropertyChanged("SecondPoint", this);

            this._StartPoint = new PointData();
            this.OnAfterPropertyChanged("StartPoint", this);
        }

        /// <summary>
        /// MemberwiseClone is shallow, so the copy shares the same three PointData objects with the
        /// original.
        /// </summary>
        public virtual ArcData Clone()
        {
            return this.MemberwiseClone() as ArcData;
        }
    }
}
