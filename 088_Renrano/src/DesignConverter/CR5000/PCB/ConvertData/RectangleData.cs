/*
 * Holds a rectangle read from design data (a reference point, width, height, rotation angle,
 * outline width and fill settings) and converts it into one polygon. SetDatas maps each known
 * child of a parsed node onto a property and reports unknown or unreadable ones to CommandCheck.
 * ToObjects first lays the rectangle out with Point as its first corner, rounding the corners by
 * half the outline width when that is positive. It then moves the polygon back by half its size so
 * that Point ends up at the centre, and finally rotates it about Point. The move has to come
 * before the rotation, because the rotation pivots on Point.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.DesignConverter.Utility;
using Renrano.Data.PCB;
using Renrano.Utility.Converter;
using System.Drawing;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(
    Name = "RectangleData",
    Namespace = "http://schema.vendor.example/2011/qconv")]
    public class RectangleData : AbstractGeometryData
    {
        #region Variables
        /// <summary>
        /// Set from the CORNER child. ToObjects first treats it as a corner and then shifts the
        /// outline so that it becomes the centre.
        /// </summary>
        private PointVertexData point;
        private int width;
        private int height;
        private double rectangleAngle;
        /// <summary>
        /// Full outline width; ToObjects halves it after unit conversion to get the corner radius.
        /// </summary>
        private int outlineWidth;
        private int fillWidth;
        private double fillAngle;
        #endregion

        public RectangleData()
        {     
            // Created here so that ToObjects can read coordinates even when no CORNER child was
            // parsed; the rectangle is then placed at whatever a fresh PointVertexData holds.
            this.point = new PointVertexData();
            base.OnAfterPropertyChanged("Point", this);
        }

        #region [Public Methods]
        [DataMember]
        public PointVertexData Point
        {
            get
            {
                return this.point;
            }
            set
            {
                // While the stored point is null, any assignment, including another null, passes
                // this check and raises both notices.
                if (this.point == null || !this.point.Equals(value))
                {
                    base.OnBeforePropertyChanged("Point", this);
                    this.point = value;
                    base.OnAfterPropertyChanged("Point", this);
                }
            }
        }

        [DataMember]
        public int Width
        {
            get
            {
                return this.width;
            }
            set
            {
                // Notifies only on change. Values stay in raw parsed units and are converted only
                // inside ToObjects.
                if (!this.width.Equals(value))
                {
                    base.OnBeforePropertyChanged("Width", this);
                    this.width = value;
                    base.OnAfterPropertyChanged("Width", this);
                }
            }
        }

        [DataMember]
        public int Height
        {
            get
            {
                return this.height;
            }
            set
            {
                if (!this.height.Equals(value))
                {
                    base.OnBeforePropertyChanged("Height", this);
                    this.height = value;
                    base.OnAfterPropertyChanged("Height", this);
                }
            }
        }

        [DataMember]
        public double RectangleAngle
        {
            get
            {
                return this.rectangleAngle;
            }
            set
            {
                // double.Equals is exact, so any difference, however small, counts as a change and
                // raises both notices.
                if (!this.rectangleAngle.Equals(value))
                {
                    base.OnBeforePropertyChanged("RectangleAngle", this);
                    this.rectangleAngle = value;
                    base.OnAfterPropertyChanged("RectangleAngle", this);
                }
            }
        }

        [DataMember]
        public int OutlineWidth
        {
            get
            {
                return this.outlineWidth;
            }
            set
            {
                if (!this.outlineWidth.Equals(value))
                {
                    base.OnBeforePropertyChanged("OutlineWidth", this);
                    this.outlineWidth = value;
                    base.OnAfterPropertyChanged("OutlineWidth", this);
                }
            }
        }

        [DataMember]
        public int FillWidth
        {
            get
            {
                return this.fillWidth;
            }
            set
            {
                if (!this.fillWidth.Equals(value))
                {
                    base.OnBeforePropertyChanged("FillWidth", this);
                    this.fillWidth = value;
                    base.OnAfterPropertyChanged("FillWidth", this);
                }
            }
        }

        [DataMember]
        public double FillAngle
        {
            get
            {
                return this.fillAngle;
            }
            set
            {
                if (!this.fillAngle.Equals(value))
                {
                    base.OnBeforePropertyChanged("FillAngle", this);
                    this.fillAngle = value;
                    base.OnAfterPropertyChanged("FillAngle", this);
                }
            }
        }

        public virtual RectangleData Clone()
        {
            // Shallow copy, so Point is shared between the original and the clone.
            return (RectangleData)this.MemberwiseClone();
        }

        /// <summary> ParsecDataから情報を格納するメソッド </summary>
        /// <param name="data"></param>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null)
            {
                // Seven property names are recognised; a repeated child simply overwrites the
                // earlier value.
                foreach (ParsecData item in data.Propertys)
                {
                    string tmpTypeName = item.GetTypeName();

                    // Skips children that repeat the parent's type name.
                    if (tmpTypeName == data.GetTypeName())
                    {
                        continue;
                    }
                    else if (string.Equals(tmpTypeName, "CORNER"))
                    {
                        // The CORNER command is looked up by the child's type name and given the
                        // parent's type name, unlike the numeric cases, which use NumericData.Key
                        // with an empty context.
                        PointVertexData pointVerte = ParsecData.Commands[tmpTypeName].Excecute(item, data.GetTypeName()) as PointVertexData;
                        if (pointVerte != null)
                        {
                            Point = pointVerte;
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(tmpTypeName, "R_WIDTH"))
                    {
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
                        if (numData != null)
                        {
                            Width = numData.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(tmpTypeName, "R_HEIGHT"))
                    {
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
                        if (numData != null)
                        {
                            Height = numData.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(tmpTypeName, "A_R_ANG"))
                    {
                        // Angles are read with GetDouble, while the sizes and widths are read with
                        // GetInt.
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
                        if (numData != null)
                        {
                            RectangleAngle = numData.GetDouble();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(tmpTypeName, "O_WIDTH"))
                    {
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
                        if (numData != null)
                        {
                            OutlineWidth = numData.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(tmpTypeName, "F_WIDTH"))
                    {
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
                        if (numData != null)
                        {
                            FillWidth = numData.GetInt();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else if (string.Equals(tmpTypeName, "A_F_ANG"))
                    {
                        NumericData numData = ParsecData.Commands[NumericData.Key].Excecute(item, string.Empty) as NumericData;
                        if (numData != null)
                        {
                            FillAngle = numData.GetDouble();
                        }
                        else
                        {
                            CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                        }
                    }
                    else
                    {
                        // Unknown children are reported against the parent's type name and
                        // skipped, so parsing carries on with the remaining children.
                        CommandCheck.Instance.SetErrorCommand(item, data.GetTypeName());
                    }
                }
            }
            else
            {
                // Without child properties, the whole node is reported once and every property
                // keeps its previous value.
                CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }
        #endregion

        /// <summary>
        /// Returns exactly one polygon. Width and Height are first measured from Point in the
        /// positive x and y directions, and only later centred and rotated.
        /// </summary>
        public override List<AbstractData> ToObjects()
        {
            // Uses one local reference so that every corner coordinate below comes from the same
            // point.
            PointVertexData point = this.Point;

            //内部計算は図面単位で行う
            long tempWitdh = EnvDatas.UnitConverter(this.Width);
            long tempHeight = EnvDatas.UnitConverter(this.Height);

            // Converted once here; only the final rotation uses this value.
            long angle = UnitConverterD.Degree2Du(RectangleAngle);
            // Integer division halves the converted outline width into a corner radius r. A
            // converted width of 1 therefore gives 0, and the square-corner branch is taken.
            long outlineWidth = EnvDatas.UnitConverter(OutlineWidth) / 2;

            //ポリゴンの作成
            Polygon polygon = new Polygon(1, AddObjectManager.LayerName);

            // A positive radius gives four arcs of radius r with the clockwise flag false, one per
            // corner. Each arc joins the point r along one edge to the point r along the next.
            if (0 < outlineWidth)
            {
                // The corners of the rect shrunk by r on each side serve as arc centres. For
                // example, converted width 100, height 40 and outline 10 give r = 5. The first arc
                // then runs from (x, y+5) to (x+5, y), the second from (x+95, y) to (x+100, y+5),
                // the third from (x+100, y+35) to (x+95, y+40), and the fourth from (x+5, y+40) to
                // (x, y+35).
                RectangleL rect = new RectangleL(point.PointX, point.PointY, tempWitdh, tempHeight);
                rect.Inflate(-outlineWidth, -outlineWidth);
                //side1
                polygon.PathVertexes.Add(new ArcPathVertex(rect.Left, rect.Top, outlineWidth,
                                                           point.PointX, point.PointY + outlineWidth,
                                                           point.PointX + outlineWidth, point.PointY,
                                                           false));
                //side2
                polygon.PathVertexes.Add(new ArcPathVertex(rect.Right, rect.Top, outlineWidth,
                                                           point.PointX + tempWitdh - outlineWidth, point.PointY,
                                                           point.PointX + tempWitdh, point.PointY + outlineWidth,
                                                           false));
                //side3
                polygon.PathVertexes.Add(new ArcPathVertex(rect.Right, rect.Bottom, outlineWidth,
                                                           point.PointX + tempWitdh, point.PointY + tempHeight - outlineWidth,
                                                           point.PointX + tempWitdh - outlineWidth, point.PointY + tempHeight,
                                                           false));
                //side4
                polygon.PathVertexes.Add(new ArcPathVertex(rect.Left, rect.Bottom, outlineWidth,
                                                           point.PointX + outlineWidth, point.PointY + tempHeight,
                                                           point.PointX, point.PointY + tempHeight - outlineWidth,
                                                           false));
            }
            else
            {
                // With zero radius there are four plain corners in the order (x, y), (x+w, y),
                // (x+w, y+h), (x, y+h), with Point as the first corner.
                polygon.PathVertexes.Add(new LinePathVertex(point.PointX,point.PointY));                                                           
                polygon.PathVertexes.Add(new LinePathVertex(point.PointX + tempWitdh, point.PointY));                                                              
                polygon.PathVertexes.Add(new LinePathVertex(point.PointX + tempWitdh,point.PointY + tempHeight)); 
                polygon.PathVertexes.Add(new LinePathVertex(point.PointX, point.PointY + tempHeight));   
            }
                                                       
            //座標の調整
            polygon.Move(-(tempWitdh / 2), -(tempHeight / 2));
            //回転の調整
            polygon.Rotate(new PointL(point.PointX,point.PointY), angle, false);

            // By this point the polygon has been shifted left and up by half its size, making
            // Point the centre, and then rotated about it. Odd sizes lose half a unit in the
            // shift: a width of 101 moves by 50.
            return new List<AbstractData>() { polygon };
        }
    }
}
