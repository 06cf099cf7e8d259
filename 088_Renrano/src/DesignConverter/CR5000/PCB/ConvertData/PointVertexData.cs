/*
 * Represents one point on a shape outline: its coordinates, line width, spline and smoothing
 * settings, fillet and tangent-arc settings. SetDatas fills it from a parsed element, taking x and
 * y from fixed positions and the rest from keyed children, and records every filleted point in the
 * shared TearDropPointList. ToShapeVertex uses the tangent-arc radius and the neighbouring points
 * to replace the corner with an ArcVertexData and a following point, or keeps the point when the
 * arc does not fit. Start and end coordinates are the same point.
 */
using Renrano.DesignConverter.CR5000.PCB.Utility;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Media;
using System.Xml.Linq;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    [DataContract(Namespace = TagNames.DefaultNamespace)]
    public class PointVertexData : AbstractVertexData
    {
        /// <summary>
        /// Fillet and TanArcInfo start as empty instances, so ToShapeVertex can read
        /// TanArcInfo.ArcRadius (0 by default) without a null check. Only after-change
        /// notifications are raised here, because the fields are assigned directly.
        /// </summary>
        public PointVertexData()
        {
            fillet = new FilletData();
            OnAfterPropertyChanged(TagNames.Others.Fillet, this);
            tanArcInfo = new TanArcInfoData();
            OnAfterPropertyChanged(TagNames.Shape.TanArcInfo, this);
        }

        int coordX;
        // 座標X(um)
        [DataMember]
        public int x
        {
            get { return coordX; }
            set
            {
                if (coordX.Equals(value)) return;
                OnBeforePropertyChanged(TagNames.Drc.X, this);
                coordX = value;
                OnAfterPropertyChanged(TagNames.Drc.X, this);
            }
        }

        int coordY;
        // 座標Y(um)
        [DataMember]
        public int y
        {
            get { return coordY; }
            set
            {
                if (coordY.Equals(value)) return;
                OnBeforePropertyChanged(TagNames.Drc.Y, this);
                coordY = value;
                OnAfterPropertyChanged(TagNames.Drc.Y, this);
            }
        }

        int width;
        [DataMember]
        public int Width
        {
            get { return width; }
            set
            {
                if (width.Equals(value)) return;
                OnBeforePropertyChanged(TagNames.Shape.Width, this);
                width = value;
                OnAfterPropertyChanged(TagNames.Shape.Width, this);
            }
        }

        TanArcInfoData tanArcInfo;
        [DataMember]
        public TanArcInfoData TanArcInfo
        {
            get { return tanArcInfo; }
            set
            {
                // Object properties compare with Equals: replacing a null field always goes
                // through, and assigning the same instance does nothing.
                if (tanArcInfo != null && tanArcInfo.Equals(value)) return;
                OnBeforePropertyChanged(TagNames.Shape.TanArcInfo, this);
                tanArcInfo = value;
                OnAfterPropertyChanged(TagNames.Shape.TanArcInfo, this);
            }
        }

        string splineMode;
        [DataMember]
        public string SplineMode
        {
            get { return splineMode; }
            set
            {
                if (splineMode != null && splineMode.Equals(value)) return;
                OnBeforePropertyChanged(TagNames.Shape.SplineMode, this);
                splineMode = value;
                OnAfterPropertyChanged(TagNames.Shape.SplineMode, this);
            }
        }

        bool penSmoothingMode;
        [DataMember]
        public bool PenSmoothingMode
        {
            get { return penSmoothingMode; }
            set
            {
                if (penSmoothingMode.Equals(value)) return;
                OnBeforePropertyChanged(TagNames.Others.PenSmoothingMode, this);
                penSmoothingMode = value;
                OnAfterPropertyChanged(TagNames.Others.PenSmoothingMode, this);
            }
        }

        FilletData fillet;
        [DataMember]
        public FilletData Fillet
        {
            get { return fillet; }
            set
            {
                if (fillet != null && fillet.Equals(value)) return;
                OnBeforePropertyChanged(TagNames.Others.Fillet, this);
                fillet = value;
                OnAfterPropertyChanged(TagNames.Others.Fillet, this);
            }
        }

        /// <summary>
        /// MemberwiseClone copies references, so the clone shares the same FilletData and
        /// TanArcInfoData instances with the original; clone those too when the copy must be edited
        /// on its own.
        /// </summary>
        public virtual PointVertexData Clone()
        {
            return this.MemberwiseClone() as PointVertexData;
        }

        /// <summary>
        /// Requires at least three properties: index 1 is parsed as x and index 2 as y with
        /// int.TryParse. For example, "1500" gives 1500, while "1.5" fails, is reported and leaves
        /// the coordinate unchanged. The coordinates are set before the loop so that a fillet child
        /// can record the parsed position.
        /// </summary>
        public void SetDatas(ParsecData data)
        {
            if (data.Propertys != null && data.Propertys.Count > 2)
            {
                if (int.TryParse(data.Propertys[1].Data, out int t))
                {
                    x = t;
                }
                else
                {
                    Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }

                if (int.TryParse(data.Propertys[2].Data, out t))
                {
                    y = t;
                }
                else
                {
                    Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                }

                foreach (var val in data.Propertys)
                {
                    // Children whose text equals either coordinate string are skipped as already
                    // handled; any other child whose Data happens to match is skipped as well.
                    if (data.Propertys[1].Data != val.Data && data.Propertys[2].Data != val.Data)
                    {
                        var name = val.GetTypeName();
                        if (name != data.GetTypeName())
                        {
                            if (string.Equals(name, TagNames.Shape.WidthKey))
                            {
                                if (ParsecData.Commands[NumericData.Key].Excecute(val, string.Empty) is NumericData num)
                                {
                                    Width = num.GetInt();
                                }
                                else
                                {
                                    Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(val, data.GetTypeName());
                                }
                            }
                            else if (string.Equals(name, TagNames.Shape.PenSmoothingModeKey))
                            {
                                if (ParsecData.Commands[BooleanData.Key].Excecute(val, string.Empty) is BooleanData boolTmp)
                                {
                                    PenSmoothingMode = boolTmp.Value;
                                }
                                else
                                {
                                    Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(val, data.GetTypeName());
                                }
                            }
                            else if (string.Equals(name, TagNames.Shape.SplineModeKey))
                            {
                                // The spline value is checked through the boolean command, but the
                                // stored value is the child's second property text after
                                // ReplaceDataBrackets, not the boolean.
                                if (ParsecData.Commands[BooleanData.Key].Excecute(val, string.Empty) is BooleanData)
                                {
                                    SplineMode = val.Propertys[1].Data.ReplaceDataBrackets().ToString();
                                }
                                else
                                {
                                    Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(val, data.GetTypeName());
                                }
                            }
                            else if (string.Equals(name, TagNames.Others.FilletKey))
                            {
                                // Fillet and tangent-arc children are converted by the command
                                // registered under their own key, with this element's type name as
                                // context.
                                if (ParsecData.Commands[name].Excecute(val, data.GetTypeName()) is FilletData fillet)
                                {
                                    Fillet = fillet;
                                    // The converted position is appended to the shared
                                    // TearDropPointList singleton once per fillet child.
                                    Renrano.DesignConverter.CR5000.PCB.Utility.TearDropPointList.Instance.List.Add(new System.Drawing.PointL(this.PointX, this.PointY));
                                }
                                else
                                {
                                    Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(val, data.GetTypeName());
                                }
                            }
                            else if (string.Equals(name, TagNames.Shape.TanArcInfoKey))
                            {
                                if (ParsecData.Commands[name].Excecute(val, data.GetTypeName()) is TanArcInfoData tarc)
                                {
                                    TanArcInfo = tarc;
                                }
                                else
                                {
                                    Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(val, data.GetTypeName());
                                }
                            }
                            else
                            {
                                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(val, data.GetTypeName());
                            }
                        }
                    }
                }
            }
            else
            {
                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
            }
        }

        /// <summary>
        /// A point has no extent, so start and end both report its own x and y.
        /// </summary>
        public override int StartPointX
        {
            get { return this.x; }
        }
        public override int StartPointY
        {
            get { return this.y; }
        }
        public override int EndPointX
        {
            get { return this.x; }
        }
        public override int EndPointY
        {
            get { return this.y; }
        }

        /// <summary>
        /// 座標X
        /// </summary>
        public long PointX
        {
            get { return EnvDatas.UnitConverter(this.x); }
        }

        /// <summary>
        /// 座標Y
        /// </summary>
        public long PointY
        {
            get { return EnvDatas.UnitConverter(this.y); }
        }

        /// <summary>
        /// 点半径
        /// </summary>
        public long PointWidth
        {
            get { return EnvDatas.UnitConverter(this.Width); }
        }

        /// <summary>
        /// 正規化した頂点情報リスト
        /// </summary>
        public List<AbstractVertexData> ToShapeVertex(long preX, long preY, long nextX, long nextY, long width)
        {
            // Rounds this corner with the tangent-arc radius. It takes the previous and next
            // points in the same raw units as x and y, plus the width for the new points. The
            // result is empty when the neighbour directions are exactly 180° apart, and holds only
            // this point when the arc would run past either neighbour. Otherwise it holds the arc
            // followed by a point at the arc end.
            long cx = 0, cy = 0;
            List<AbstractVertexData> ret = new List<AbstractVertexData>();

            var arcRadius = TanArcInfo.ArcRadius;

            // Angles are the directions from this point to each neighbour, in the scaled units
            // used below, where 180000000000 is 180°, so 1° is 1000000000.
            var preAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(this.x, this.y, preX, preY);
            var nextAngle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(this.x, this.y, nextX, nextY);

            // 制御点位置算出（度数法 X.X°）
            var startAngle = preAngle;
            var endAngle = nextAngle;

            // 最大円弧角度(度)
            const long MaxArkAngle = 180000000000;

            // Neighbour directions exactly 180° apart yield an empty list and no arc.
            if (Renrano.Utility.Math.Instance.NormalizeAngle(endAngle - startAngle) == MaxArkAngle) return ret;

            // direction picks the side the offsets go to: a normalized difference of 90°
            // (90000000000) gives true, and any value above 180° gives false.
            var direction = Renrano.Utility.Math.Instance.NormalizeAngle(endAngle - startAngle) <= MaxArkAngle;

            long dx, dy, ex, ey;
            if (direction)
            {
                // Each offset is a vector of length arcRadius at its edge angle plus or minus 90°,
                // with the sign chosen by direction.
                Renrano.DesignConverter.Utility.Calc.DisAngle2Point(arcRadius, startAngle + 90000000000, out dx, out dy);
                Renrano.DesignConverter.Utility.Calc.DisAngle2Point(arcRadius, endAngle - 90000000000, out ex, out ey);
            }
            else
            {
                Renrano.DesignConverter.Utility.Calc.DisAngle2Point(arcRadius, startAngle - 90000000000, out dx, out dy);
                Renrano.DesignConverter.Utility.Calc.DisAngle2Point(arcRadius, endAngle + 90000000000, out ex, out ey);
            }
            // Both edges are shifted by their offsets and passed to BisectLineToLineAtRightAngles,
            // which returns the arc centre in cx and cy.
            Renrano.Utility.Calc.CrossTest.Instance.BisectLineToLineAtRightAngles(this.x + dx, this.y + dy, preX + dx, preY + dy, this.x + ex, this.y + ey, nextX + ex, nextY + ey, out cx, out cy);

            // The arc begins and ends at the centre minus each offset. The end points copy this
            // point's fillet, smoothing and spline settings and take the given width cast to int.
            var arcData = new ArcVertexData()
            {
                ArcBeginPoint = new PointVertexData()
                {
                    x = (int)(cx - dx),
                    y = (int)(cy - dy),
                    Fillet = this.Fillet,
                    PenSmoothingMode = this.PenSmoothingMode,
                    SplineMode = this.SplineMode,
                    Width = (int)width,
                    TanArcInfo = new TanArcInfoData(),
                },
                ArcEndPoint = new PointVertexData()
                {
                    x = (int)(cx - ex),
                    y = (int)(cy - ey),
                    Fillet = this.Fillet,
                    PenSmoothingMode = this.PenSmoothingMode,
                    SplineMode = this.SplineMode,
                    Width = (int)width,
                    TanArcInfo = new TanArcInfoData(),
                },
                ArcCenterPoint = new PointVertexData() { x = (int)cx, y = (int)cy },
                ArcRadius = arcRadius,
                ArcDirection = direction
            };

            // If the arc's begin point is farther from this corner than the previous point, or its
            // end point is farther than the next point, the radius does not fit and the original
            // point is returned alone. For example, a 100 um edge with the begin point 150 um away
            // keeps the corner.
            if (Renrano.Utility.Calc.GetDistance.PointToPoint(this.x, this.y, preX, preY) < Renrano.Utility.Calc.GetDistance.PointToPoint(this.x, this.y, arcData.ArcBeginPoint.x, arcData.ArcBeginPoint.y) ||
                Renrano.Utility.Calc.GetDistance.PointToPoint(this.x, this.y, nextX, nextY) < Renrano.Utility.Calc.GetDistance.PointToPoint(this.x, this.y, arcData.ArcEndPoint.x, arcData.ArcEndPoint.y))
            {
                ret.Add(this);
                return ret;
            }

            ret.Add(arcData);

            // A separate point at the arc end follows the arc, so the outline continues from there
            // to the next vertex.
            var next = new PointVertexData()
            {
                x = (int)(cx - ex),
                y = (int)(cy - ey),
                Fillet = this.Fillet,
                PenSmoothingMode = this.PenSmoothingMode,
                SplineMode = this.SplineMode,
                Width = (int)width,
                TanArcInfo = new TanArcInfoData()
            };

            ret.Add(next);

            return ret;
        }
    }
}
