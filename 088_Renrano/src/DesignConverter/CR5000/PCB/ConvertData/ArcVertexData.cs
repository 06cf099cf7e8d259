/*
 * Holds one arc segment read from a parsed PCB design: a direction flag, a radius and three
 * PointVertexData for the begin, center and end points. SetDatas walks the child nodes of a
 * ParsecData, handles each by its type name or raw value through the shared ParsecData.Commands
 * table, and reports anything it cannot convert to CommandCheck. ToObjects then converts the
 * radius with EnvDatas.UnitConverter and works out a center that lies at that radius from the
 * endpoints. It returns either one Arc or, when the arc is short and its sweep is under the limit,
 * one straight Line. Each setter raises before- and after-change notifications only when the value
 * actually differs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Renrano.Data.PCB;
using Renrano.DesignConverter.CR5000.PCB.Utility;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Calc;

namespace Renrano.DesignConverter.CR5000.PCB.ConvertData
{
    /// <summary>変換用円弧頂点データのクラスです。</summary>
    [DataContract(Namespace = "http://schema.vendor.example/2011/qconv", Name = "ArcVertexData")]
    public class ArcVertexData : AbstractVertexData
    {
        #region Class constants

        #endregion

        #region Class variables

        #endregion

        #region Instance variables

        /// <summary>インスタンス変数定義</summary>
        private bool arcDirection;

        /// <summary>インスタンス変数定義</summary>
        private int arcRadius;

        /// <summary>インスタンス変数定義</summary>
        private PointVertexData arcBeginPoint;

        /// <summary>インスタンス変数定義</summary>
        private PointVertexData arcCenterPoint;

        /// <summary>インスタンス変数定義</summary>
        private PointVertexData arcEndPoint;
        #endregion

        #region Constructors

        /// <summary>コンストラクタ</summary>
        public ArcVertexData()
        {
            // All three points start as fresh empty PointVertexData, so ToObjects and the
            // StartPoint/EndPoint getters have objects to read even when SetDatas never supplies a
            // position. Only after-change notifications are raised here, because there is no
            // earlier value to report.
            this.arcEndPoint = new PointVertexData();
            this.OnAfterPropertyChanged("ArcEndPoint", this);
            this.arcCenterPoint = new PointVertexData();
            this.OnAfterPropertyChanged("ArcCenterPoint", this);
            this.arcBeginPoint = new PointVertexData();
            this.OnAfterPropertyChanged("ArcBeginPoint", this);
        }

        #endregion

        #region Properties

        /// <summary>プロパティの定義</summary>
        [DataMember]
        public bool ArcDirection
        {
            get
            {
                return this.arcDirection;
            }
            set
            {
                // The comparison suppresses both notifications when the same value is assigned
                // again, so listeners see only real changes.
                if (this.arcDirection != value)
                {
                    this.OnBeforePropertyChanged("ArcDirection", this);
                    this.arcDirection = value;
                    this.OnAfterPropertyChanged("ArcDirection", this);
                }
            }
        }

        /// <summary>プロパティの定義</summary>
        [DataMember]
        public int ArcRadius
        {
            get
            {
                return this.arcRadius;
            }
            set
            {
                if (this.arcRadius != value)
                {
                    this.OnBeforePropertyChanged("ArcRadius", this);
                    this.arcRadius = value;
                    this.OnAfterPropertyChanged("ArcRadius", this);
                }
            }
        }

        /// <summary>プロパティの定義</summary>
        [DataMember]
        public PointVertexData ArcBeginPoint
        {
            get
            {
                return this.arcBeginPoint;
            }
            set
            {
                // When the current field is null, any assignment goes through and raises both
                // notifications. Otherwise the point's own Equals decides, so an equal but
                // distinct PointVertexData instance does not replace the stored one.
                if (this.arcBeginPoint == null || !this.arcBeginPoint.Equals(value))
                {
                    this.OnBeforePropertyChanged("ArcBeginPoint", this);
                    this.arcBeginPoint = value;
                    this.OnAfterPropertyChanged("ArcBeginPoint", this);
                }
            }
        }

        /// <summary>プロパティの定義</summary>
        [DataMember]
        public PointVertexData ArcCenterPoint
        {
            get
            {
                return this.arcCenterPoint;
            }
            set
            {
                if (this.arcCenterPoint == null || !this.arcCenterPoint.Equals(value))
                {
                    this.OnBeforePropertyChanged("ArcCenterPoint", this);
                    this.arcCenterPoint = value;
                    this.OnAfterPropertyChanged("ArcCenterPoint", this);
                }
            }
        }

        /// <summary>プロパティの定義</summary>
        [DataMember]
        public PointVertexData ArcEndPoint
        {
            get
            {
                return this.arcEndPoint;
            }
            set
            {
                if (this.arcEndPoint == null || !this.arcEndPoint.Equals(value))
                {
                    this.OnBeforePropertyChanged("ArcEndPoint", this);
                    this.arcEndPoint = value;
                    this.OnAfterPropertyChanged("ArcEndPoint", this);
                }
            }
        }
        #endregion

        #region Instance methods

        /// <summary>Clone</summary>
        /// <remarks>浅いコピーを行います。詳しくはMemberwiseCloneを参照してください。</remarks>
        public virtual ArcVertexData Clone()
        {
            // Because the copy is shallow, the clone shares the three PointVertexData instances
            // with the original. Mutating a point through one object changes the other, but
            // assigning a new point to either object does not.
            return (ArcVertexData)MemberwiseClone();
        }

        /// <summary>データをセットする</summary>
        public void SetDatas(ParsecData data)
        {
            // A node with no child list cannot describe an arc. It is reported against no parent
            // name, and every field keeps its constructor default.
            if (null == data.Propertys)
            {
                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(data, string.Empty);
                return;
            }
            foreach (ParsecData d in data.Propertys)
            {
                string typeName = d.GetTypeName();
                // Skips the child that carries the parent's own type name, so the node's head
                // entry is not mistaken for an attribute and reported.
                if (typeName == data.GetTypeName())
                {
                    continue;
                }
                if (string.Equals(typeName, "arc_radius"))
                {
                    // The radius arrives as a numeric node and is stored as read. Unit conversion
                    // happens later, in ToObjects.
                    NumericData numericData = ParsecData.Commands[NumericData.Key].Excecute(d, string.Empty) as NumericData;
                    if (null != numericData)
                    {
                        this.ArcRadius = numericData.GetInt();
                        continue;
                    }
                    Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                    continue;
                }
                if (string.Equals(typeName, "arc_center_pos"))
                {
                    // The center node is handed whole to the "xy" command, while the begin and end
                    // nodes below are unwrapped one level first.
                    PointVertexData pointVertexData = ParsecData.Commands["xy"].Excecute(d, data.GetTypeName()) as PointVertexData;
                    if (null != pointVertexData)
                    {
                        this.ArcCenterPoint = pointVertexData;
                        continue;
                    }
                    Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                    continue;
                }
                if (string.Equals(typeName, "arc_begin_pos"))
                {
                    // Tries the children of the begin node in order, using only those whose type
                    // name differs from the node's own and has a registered command. The first
                    // child that yields a PointVertexData wins and stops the loop. Each child that
                    // fails is reported and the next one is tried, so one begin node can log
                    // several errors before it succeeds.
                    foreach (ParsecData d2 in d.Propertys)
                    {
                        string typeName2 = d2.GetTypeName();
                        if (typeName != typeName2 && ParsecData.Commands.ContainsKey(typeName2))
                        {
                            PointVertexData pointVertexData2 = ParsecData.Commands[typeName2].Excecute(d2, typeName) as PointVertexData;
                            if (null != pointVertexData2)
                            {
                                this.ArcBeginPoint = pointVertexData2;
                                break;
                            }
                            Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    continue;
                }
                if (string.Equals(typeName, "arc_end_pos"))
                {
                    foreach (ParsecData d3 in d.Propertys)
                    {
                        string typeName3 = d3.GetTypeName();
                        if (typeName != typeName3 && ParsecData.Commands.ContainsKey(typeName3))
                        {
                            PointVertexData pointVertexData3 = ParsecData.Commands[typeName3].Excecute(d3, typeName) as PointVertexData;
                            if (null != pointVertexData3)
                            {
                                this.ArcEndPoint = pointVertexData3;
                                break;
                            }
                            Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
                        }
                    }
                    continue;
                }
                // A child that matches none of the known type names is checked by its raw Data
                // instead: "cut" sets ArcDirection to true and "stick" sets it to false. Any other
                // value is reported below.
                if (string.Equals(d.Data, "cut"))
                {
                    this.ArcDirection = true;
                    continue;
                }
                if (string.Equals(d.Data, "stick"))
                {
                    this.ArcDirection = false;
                    continue;
                }
                Renrano.DesignConverter.Utility.CommandCheck.Instance.SetErrorCommand(d, data.GetTypeName());
            }
        }

        /// <inheritdoc />
        public override List<AbstractData> ToObjects()
        {
            PointVertexData arcCenterPoint = this.ArcCenterPoint;
            PointVertexData arcBeginPoint = this.ArcBeginPoint;
            PointVertexData arcEndPoint = this.ArcEndPoint;
            // From here on the radius is in converted units, while the point coordinates are used
            // exactly as parsed.
            long num = EnvDatas.UnitConverter(this.ArcRadius);
            // First estimate of the center: take the direction from the begin point toward the
            // parsed center, then step the converted radius from the begin point along it. The
            // result is refined below.
            long angleOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(arcBeginPoint.PointX, arcBeginPoint.PointY, arcCenterPoint.PointX, arcCenterPoint.PointY);
            PointL pointOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(arcBeginPoint.PointX, arcBeginPoint.PointY, num, angleOfRightAngledTriangle);
            // Intersects the circles of radius num around the begin point and around the end
            // point. Any crossing is a point at exactly radius num from both endpoints, so it is a
            // more consistent center than the first estimate.
            if (HiAccuracyCrossTest.ArcToArc(
                arcBeginPoint.PointX,
                arcBeginPoint.PointY,
                num,
                0,
                0,
                arcEndPoint.PointX,
                arcEndPoint.PointY,
                num,
                0,
                0,
                HiAccuracyCrossTest.CheckOnLineType.Start | HiAccuracyCrossTest.CheckOnLineType.End,
                out var xs,
                out var ys))
            {
                var pointL = new PointL(pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y);
                var num3 = long.MaxValue;
                // When the circles meet at two points, the one nearest the first estimate is kept.
                // For example, with crossings at distances 120 and 80 from the estimate, the
                // second crossing becomes the center. The loop starts at long.MaxValue so that the
                // first crossing is always taken.
                for (int j = 0; j < xs.Count(); j++)
                {
                    var pointDis = GetDistance.PointToPoint(pointOfRightAngledTriangle.X, pointOfRightAngledTriangle.Y, xs[j], ys[j]);
                    if (pointDis < num3)
                    {
                        num3 = pointDis;
                        pointL.X = xs[j];
                        pointL.Y = ys[j];
                    }
                }
                pointOfRightAngledTriangle = pointL;
            }
            else if (arcBeginPoint.PointX == arcEndPoint.PointX && arcBeginPoint.PointY == arcEndPoint.PointY)
            {
                // If the begin and end points coincide, the circles do not give a unique crossing.
                // The center is then rebuilt one radius away from the begin point, in the
                // direction of the parsed center's coordinates as seen from (0,0). With a zero
                // converted radius the first estimate is left as it is.
                if (num > 0)
                {
                    angleOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetAngleOfRightAngledTriangle(0, 0, arcCenterPoint.PointX, arcCenterPoint.PointY);
                    pointOfRightAngledTriangle = Renrano.Utility.Math.Instance.GetPointOfRightAngledTriangle(arcBeginPoint.PointX, arcBeginPoint.PointY, num, angleOfRightAngledTriangle);
                }
            }
            // The begin point's PointWidth is the line width for the whole arc. The begin and end
            // coordinates pass through unchanged, so only the center is derived.
            var arc = new Arc(
                pointOfRightAngledTriangle.X,
                pointOfRightAngledTriangle.Y,
                num,
                arcBeginPoint.PointX,
                arcBeginPoint.PointY,
                arcEndPoint.PointX,
                arcEndPoint.PointY,
                LineType.Solid,
                arcBeginPoint.PointWidth,
                this.ArcDirection,
                1,
                "140f35823c804ae48b3a07c5e54ddcfc");
            //arcが小さく180度未満の場合に、arcデータを発生せずに線分にしてしまう
            var signedArcAngle = arc.IsClockwise ? arc.SharedStartAngle - arc.SharedEndAngle : arc.SharedEndAngle - arc.SharedStartAngle;
            // The sweep is taken in the arc's own direction, so a clockwise arc subtracts end from
            // start. It is then normalized so that wrap-around values compare correctly against
            // the range below.
            signedArcAngle = Renrano.Utility.Math.Instance.NormalizeAngle(signedArcAngle);
            // Both tests must pass for the arc to become a Line. For example, a normalized sweep
            // of 90000000000 with a chord of 30000 becomes a Line, but the same sweep with a chord
            // of 60000 stays an Arc. A sweep of exactly 0, or one at or above the upper bound,
            // always stays an Arc.
            if (0 < signedArcAngle && signedArcAngle < 180000000000L)
            {
                if (GetDistance.PointToPoint(arcBeginPoint.PointX, arcBeginPoint.PointY, arcEndPoint.PointX, arcEndPoint.PointY) <= 50000L)
                {
                    var lineObj = new Line(
                        arcBeginPoint.PointX,
                        arcBeginPoint.PointY,
                        arcEndPoint.PointX,
                        arcEndPoint.PointY,
                        LineType.Solid,
                        arcBeginPoint.PointWidth,
                        1,
                        "140f35823c804ae48b3a07c5e54ddcfc");
                    return new List<AbstractData>()
                    { 
                        lineObj
                    };
                }
            }
            // Every path through ToObjects returns a list with exactly one element.
            return new List<AbstractData>()
            {
                arc
            };
        }

        /// <inheritdoc />
        public override int StartPointX
        {
            get
            {
                // These getters read the raw x and y members of the stored points, not the PointX
                // and PointY values that ToObjects uses.
                return this.ArcBeginPoint.x;
            }
        }

        /// <inheritdoc />
        public override int StartPointY
        {
            get
            {
                return this.ArcBeginPoint.y;
            }
        }

        /// <inheritdoc />
        public override int EndPointX
        {
            get
            {
                return this.ArcEndPoint.x;
            }
        }

        /// <inheritdoc />
        public override int EndPointY
        {
            get
            {
                return this.ArcEndPoint.y;
            }
        }


        #endregion

    }
}
