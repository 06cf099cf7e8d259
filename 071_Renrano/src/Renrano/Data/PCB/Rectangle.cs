using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Drawing;
using System.Drawing.Drawing2D;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.Converter;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using ProtoBuf;
using static Renrano.Utility.Builder.DrawingObjectBuilder;
using Math_ = Renrano.Utility.Math;

namespace Renrano.Data.PCB
{
    [ProtoContract]
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [Serializable]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://schemas.4cept.com/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.4cept.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "Rectangle", Namespace = "http://schemas.4cept.com/2011/pcb")]
    public class Rectangle : AbstractLayerData,
        IFilmGenerator,
        IClearanceBasedGeometryPolygonGenerator,
        IGetableAsRectanglePolygonParameter,
        IRectangle,
        IVectorData,
        IGetableSnapedPointForRectangle
    {
        #region Constructors

        public Rectangle()
        {
        }

        /// <remarks/>
        public Rectangle(long width,
                      long height,
                      long pointX,
                      long pointY,
                      long angle,
                      bool mirror,
                      LineType lineType,
                      long linethickness,
                      long arcCornerLength,
                      int layer,
                      string layerType)
        {
            SharedWidth = width;
            SharedHeight = height;
            SharedPointX = pointX;
            SharedPointY = pointY;
            SharedAngle = angle;
            IsMirror = mirror;
            SharedLineType = lineType;
            LineThickness = linethickness;
            ArcCornerLength = arcCornerLength;
            Layer = layer;
            LayerType = layerType;
        }

        public Rectangle(int id,
                      long width,
                      long height,
                      long pointX,
                      long pointY,
                      long angle,
                      bool mirror,
                      LineType lineType,
                      long linethickness,
                      long arcCornerLength,
                      int layer,
                      string layerType) : base(id)
        {
            SharedWidth = width;
            SharedHeight = height;
            SharedPointX = pointX;
            SharedPointY = pointY;
            SharedAngle = angle;
            IsMirror = mirror;
            SharedLineType = lineType;
            LineThickness = linethickness;
            ArcCornerLength = arcCornerLength;
            Layer = layer;
            LayerType = layerType;
        }

        /// <summary>
        /// 有効なデータであることを表します。
        /// </summary>
        public bool IsValid => LineThickness != 0;
        #endregion


        #region Film

        public IEnumerable<GeometryPolygon> GenerateFilm()
        {
            return new PadFilmGenerator(this).GenerateFilm();
        }

        /// <summary>
        /// 同オブジェクトかどうかを判定します
        /// </summary>
        /// <param name="obj">比較対象オブジェクト</param>
        public bool IsSameOrigine(AbstractData obj)
        {
            return new PadFilmGenerator(this).IsSameOrigine(obj);
        }

        public object GetOriginPadStack()
        {
            return this;
        }
        #endregion

        #region ClearancePolygon

        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long offset)
        {
            return GeometryPolygon.Create(new ShapePolygonizer().ToRectanglePolygon((IGetableAsRectanglePolygonParameter)this, offset));
        }
        #endregion

        #region IGetableAsRectanglePolygonParameter
        IEnumerable<IGetableAsArcOrLineParameter> IGetableAsRectanglePolygonParameter.Outlines => GetOutline().Select(a => new ArcOrLineParameterAdapter(a, this));
        #endregion

        #region EntityBase

        public override EntityHash CreateHash()
        {
            string hash = $"rect:" +
                     $"width={widthField.HashFloor()}," +
                     $"height={heightField.HashFloor()}," +
                     $"pointX={pointXField.HashFloor()}," +
                     $"pointY={pointYField.HashFloor()}," +
                     $"Angle={angleField}," +
                     $"mirror={isMirrorField}," +
                     $"lineType={lineTypeField}," +
                     $"lineThickness={lineThicknessField}," +
                     $"arcCornerLength={arcCornerLengthField}," +
                     $"layer={Layer}," +
                     $"layerType={LayerType}";
            return new EntityHash
            {
                Name = hash,
                SortKey = hash
            };
        }
        #endregion

        [OnDeserialized]
        private void OnDeserialized(StreamingContext _)
        {
            _reservedBreathCount = -2;
        }

        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        private LineSegment[] _line_segments;
        private bool _reservedVisible;
        private long _reservedBreathCount = -2;

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            _reservedBreathCount = -2;
        }

        #region Overrides on AbstractData

        public override void ReTargetMultiSelect()
        {
            HandleType = Renrano.Data.AbstractData.RectangleTypeReTargetMultiSelect(HandleType);
        }

        public override PointL CenterPoint()
        {
            return GetStartPoint();
        }

        public override PointLClass CenterPointClass()
        {
            return GetStartPointClass();
        }

        public override void Move(long moveX, long moveY)
        {
            CachedMove(moveX, moveY);
            foreach (ref LineSegment line in GetLineSegments().AsSpan())
            {
                line.Move(moveX, moveY);
            }
            PointX += moveX;
            PointY += moveY;
        }

        public override void Rotate(PointL origin, bool excludeInnerObjects = false)
        {
            CachedRotate(origin);
            RotateObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.Angle });
        }

        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false)
        {
            CachedRotate(origin, angle);
            RotateObject(this, origin, new EditTargets[] { EditTargets.Point, EditTargets.Angle }, angle);
        }

        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            CachedMirror(origin);
            IsMirror = !IsMirror;
            MirrorObject(this, origin, new[] { EditTargets.Point }, false);
        }

        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false)
        {
            CachedMirrorVertical(origin);
            IsMirror = !IsMirror;
            SharedAngle += 180000000000;
            MirrorObject(this, origin, new[] { EditTargets.Point }, true);
        }

        protected override void RecalcArea()
        {
            base.RecalcArea();
            var builder = new MaximalAreaBuilder();
            foreach (PointL point in GetPoints())
                builder.AddPoint(point);
            _cachedGetArea_Coordinate = builder.BuildClass();
            var r = (RectangleL)_cachedGetArea_Coordinate;
            r.X -= lineThicknessField / 2;
            r.Y -= lineThicknessField / 2;
            r.Width += lineThicknessField;
            r.Height += lineThicknessField;
            _cachedGetArea_Shape = (RectangleLClass)r;
        }

        #endregion

        public LineSegment[] GetLineSegments()
        {
            if (_doRecalcLineSegments == false) return _line_segments;
            _doRecalcLineSegments = false;
            var res = new List<LineSegment>();
            foreach (AbstractVector vector in GetOutline())
            {
                switch (vector)
                {
                    case VectorLine _:
                        res.AddRange(DrawingObjectBuilder.Line2Segments(vector.StartPoint(), vector.EndPoint(), lineTypeField, lineThicknessField));
                        break;
                    case VectorArc _:
                        long startAngle, endAngle;
                        if (vector.SharedIsClockwise)
                        {
                            startAngle = vector.SharedEndAngle;
                            endAngle = vector.SharedStartAngle;
                        }
                        else
                        {
                            startAngle = vector.SharedStartAngle;
                            endAngle = vector.SharedEndAngle;
                        }
                        foreach (ArcSegment arc in DrawingObjectBuilder.Arc2Segments(vector.CenterPoint(), vector.SharedRadius, UnitConverterD.Du2Degree(startAngle), UnitConverterD.Du2Degree(endAngle), CircleType.Arc.ToString(), lineTypeField, lineThicknessField).Type2)
                        {
                            var lineSegments = arc.ToLineSegments(vector.SharedPointX, vector.SharedPointY, vector.SharedRadius);
                            if (vector.SharedIsClockwise)
                                lineSegments = lineSegments.Reverse();
                            res.AddRange(lineSegments);
                        }
                        break;
                }
            }
            _line_segments = res.ToArray();
            return _line_segments;
        }

        public List<PointL> GetPoints()
        {
            var list = new List<PointL>();
            PointL connect = new PointL(PointX, PointY);
            {
                list.Add(connect);
                PointL p1 = Math_.Instance.GetPointOfRightAngledTriangle(pointXField, pointYField,
                    widthField, angleField, false);
                PointL p2 = Math_.Instance.GetPointOfRightAngledTriangle(pointXField, pointYField,
                    heightField, angleField + 90000000000, false);
                PointL p3 = new PointL(p1.X + p2.X - connect.X, p1.Y + p2.Y - connect.Y);
                list.Add(p1);
                list.Add(p3);
                list.Add(p2);
                if (IsMirror)
                    for (int i = 1; i < list.Count; i++)
                        list[i] = Math_.Instance.GetMirroredPoint(connect, list[i]);
            }
            return list;
        }

        public List<AbstractVector> GetOutline()
        {
            var res = new List<AbstractVector>();
            var list = GetPoints();
            if (SharedArcCornerLength == 0 || widthField == 0 || heightField == 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    PointL startPoint = list[i];
                    PointL endPoint = list[i.GetLoopInc(list.Count)];
                    res.Add(new VectorLine(startPoint, endPoint));
                }
            }
            else
            {
                var cornerPoints = new List<AbstractVector>();
                for (int i = 0; i < list.Count; i++)
                {
                    PointL previousPoint = list[i.GetLoopDec(list.Count)];
                    PointL centerPoint = list[i];
                    PointL nextPoint = list[i.GetLoopInc(list.Count)];
                    long maxLineLength1 = Math_.Instance.Diagonal(previousPoint, centerPoint) / 2;
                    long maxLineLength2 = Math_.Instance.Diagonal(nextPoint, centerPoint) / 2;
                    long arcCornerLength = SharedArcCornerLength;
                    if (arcCornerLength > maxLineLength1)
                        arcCornerLength = maxLineLength1;
                    if (arcCornerLength > maxLineLength2)
                        arcCornerLength = maxLineLength2;
                    cornerPoints.Add(ArcRoute.CreateCornerArcVector(arcCornerLength, previousPoint, centerPoint, nextPoint));
                }
                for (var i = 0; i < cornerPoints.Count; i++)
                {
                    AbstractVector p1 = cornerPoints[i];
                    AbstractVector p2 = cornerPoints[i.GetLoopInc(cornerPoints.Count)];
                    res.Add(p1);
                    var eP = p1.EndPoint();
                    var sP = p2.StartPoint();
                    if (eP != sP)
                        res.Add(new VectorLine(eP, sP));
                }
            }
            return res;
        }
        #region ISameStructure

        private long pointXField;
        private long pointYField;
        private long widthField;
        private long heightField;
        private long angleField;
        private bool isMirrorField;
        private long lineThicknessField;
        private string lineTypeField;
        private long arcCornerLengthField;

        #region プロパティ

        /// <remarks/>
        [DataMember]
        public long PointX
        {
            get
            {
                return pointXField;
            }
            set
            {
                if (!(pointXField.Equals(value)))
                {
                    OnBeforePropertyChanged("PointX", this);
                    pointXField = value;
                    OnAfterPropertyChanged("PointX", this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public long PointY
        {
            get
            {
                return pointYField;
            }
            set
            {
                if (!(pointYField.Equals(value)))
                {
                    OnBeforePropertyChanged("PointY", this);
                    pointYField = value;
                    OnAfterPropertyChanged("PointY", this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public long Width
        {
            get
            {
                return widthField;
            }
            set
            {
                if (!(widthField.Equals(value)))
                {
                    OnBeforePropertyChanged("Width", this);
                    widthField = value;
                    OnAfterPropertyChanged("Width", this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public long Height
        {
            get
            {
                return heightField;
            }
            set
            {
                if (!(heightField.Equals(value)))
                {
                    OnBeforePropertyChanged("Height", this);
                    heightField = value;
                    OnAfterPropertyChanged("Height", this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public long Angle
        {
            get
            {
                return angleField;
            }
            set
            {
                if (!(angleField.Equals(value)))
                {
                    OnBeforePropertyChanged("Angle", this);
                    angleField = value;
                    OnAfterPropertyChanged("Angle", this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public bool IsMirror
        {
            get
            {
                return isMirrorField;
            }
            set
            {
                if (!(isMirrorField.Equals(value)))
                {
                    OnBeforePropertyChanged("IsMirror", this);
                    isMirrorField = value;
                    OnAfterPropertyChanged("IsMirror", this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public long LineThickness
        {
            get
            {
                return lineThicknessField;
            }
            set
            {
                if (!(lineThicknessField.Equals(value)))
                {
                    OnBeforePropertyChanged("LineThickness", this);
                    lineThicknessField = value;
                    OnAfterPropertyChanged("LineThickness", this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public string LineType
        {
            get
            {
                return lineTypeField;
            }
            set
            {
                if ((lineTypeField != null))
                {
                    if (!(lineTypeField.Equals(value)))
                    {
                        OnBeforePropertyChanged("LineType", this);
                        lineTypeField = value;
                        OnAfterPropertyChanged("LineType", this);
                    }
                }
                else
                {
                    OnBeforePropertyChanged("LineType", this);
                    lineTypeField = value;
                    OnAfterPropertyChanged("LineType", this);
                }
            }
        }

        /// <remarks/>
        [DataMember]
        public long ArcCornerLength
        {
            get
            {
                return arcCornerLengthField;
            }
            set
            {
                if (!(arcCornerLengthField.Equals(value)))
                {
                    OnBeforePropertyChanged("ArcCornerLength", this);
                    arcCornerLengthField = value;
                    OnAfterPropertyChanged("ArcCornerLength", this);
                }
            }
        }
        #endregion
        #endregion


        #region IPCBObject
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override PCBItemType.BitType ItemTypeBit => PCBItemType.BitType.Rectangle;
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override PCBItemType ItemType => PCBItemType.Rectangle;
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override PCBObjectDRAreaType DRAreaType => PCBObjectDRAreaType.PolyLine;
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override ItemHandleType CanHandleTypes => (ItemHandleType)7711;
        #endregion

        #region ISharedProperty
        /// <summary>
        /// PointXを取得
        /// </summary>
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override long SharedPointX
        {
            get { return PointX; }
            set { PointX = value; }
        }
        /// <summary>
        /// PointYを取得
        /// </summary>
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override long SharedPointY
        {
            get { return PointY; }
            set { PointY = value; }
        }
        /// <summary>
        /// Widthを取得
        /// </summary>
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override long SharedWidth
        {
            get { return Width; }
            set { Width = value; }
        }
        /// <summary>
        /// Heightを取得
        /// </summary>
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override long SharedHeight
        {
            get { return Height; }
            set { Height = value; }
        }
        /// <summary>
        /// ArcCornerLengthを取得
        /// </summary>
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override long SharedArcCornerLength
        {
            get { return ArcCornerLength; }
            set { ArcCornerLength = value; }
        }
        /// <summary>
        /// Angleを取得
        /// </summary>
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override long SharedAngle
        {
            get { return Angle; }
            set { Angle = Math_.Instance.NormalizeAngle(value); }
        }
        /// <summary>
        /// Mirroを取得
        /// </summary>
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override bool SharedMirror
        {
            get { return IsMirror; }
            set { IsMirror = value; }
        }
        /// <summary>
        /// ParentStartPointXを取得
        /// </summary>
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override long SharedStartPointX
        {
            get { return PointX; }
            set { PointX = value; }
        }
        /// <summary>
        /// ParentStartPointYを取得
        /// </summary>
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override long SharedStartPointY
        {
            get { return PointY; }
            set { PointY = value; }
        }



        /// <summary>
        /// LineThicknessを取得
        /// </summary>
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override long SharedLineThickness
        {
            get { return LineThickness; }
            set { LineThickness = value; }
        }


        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override int SharedLayer
        {
            get { return Layer; }
            set { Layer = value; }
        }

        /// <summary>
        /// LineTypeを取得
        /// </summary>
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override LineType SharedLineType
        {
            get { return Renrano.Type.LineType.Dictionary.ContainsKey(lineTypeField.ToStringOrEmpty()) ? Renrano.Type.LineType.Dictionary[lineTypeField] : base.SharedLineType; }
            set { LineType = value.ToString(); }
        }
        /// <summary>
        /// Visibleを取得
        /// </summary>
        [IgnoreDataMember]
        [ProtoIgnore]
        [XmlIgnore]
        public override bool SharedVisible
        {
            get
            {
                if (BelongDataCore == null) return base.SharedVisible;
                AbstractPhysicalLayer layer = BelongDataCore.Environment.LayerSetting.GetPhysicalLayer(Layer);
                if (layer == null || !layer.IsVisible) return false;
                AbstractLayer realLayer = layer.GetLayer(LayerType);
                if (realLayer == null || !realLayer.SharedIsVisible) return false;
                if (ParentData != null)
                {
                    if (ParentData.Breath != _reservedBreathCount)
                        _reservedVisible = ParentData.SharedVisibleSilk || LayerType != "Silk";
                    else
                        return _reservedVisible;
                }
                else
                    return true;
                _reservedBreathCount = ParentData.Breath;
                return _reservedVisible;
            }
            set { }
        }
        #endregion

        #region ICloneable

        public override AbstractData Clone(bool refreshID)
        {
            return new Rectangle(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID,
                                widthField,
                                heightField,
                                pointXField,
                                pointYField,
                                angleField,
                                isMirrorField,
                                SharedLineType,
                                LineThickness,
                                ArcCornerLength,
                                Layer,
                                LayerType)
            { BelongDataCore = BelongDataCore };
        }
        #endregion

        public override Vectors GetClearanceVectors(int layer, long clearance)
        {
            var result = new Vectors();
            foreach (AbstractVector v in GetOutline())
            {
                if (v is VectorLine line)
                    result.AddRange(Line.GetClearanceVectors(line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY, SharedLineThickness, clearance));
                else
                    result.AddRange(Arc.GetClearanceVectors(v.SharedPointX, v.SharedPointY, v.SharedRadius, v.SharedStartPointX, v.SharedStartPointY, v.SharedEndPointX, v.SharedEndPointY, v.SharedIsClockwise, LineThickness, clearance));
            }
            return result;
        }

        public override List<Vectors> GetClosedClearanceVectors(int layer, long clearance)
        {
            var result = new List<Vectors>();
            foreach (AbstractVector v in GetOutline())
            {
                if (v is VectorLine line)
                    result.Add(Line.GetClearanceVectors(line.SharedStartPointX, line.SharedStartPointY, line.SharedEndPointX, line.SharedEndPointY, SharedLineThickness, clearance));
                else
                    result.Add(Arc.GetClearanceVectors(v.SharedPointX, v.SharedPointY, v.SharedRadius, v.SharedStartPointX, v.SharedStartPointY, v.SharedEndPointX, v.SharedEndPointY, v.SharedIsClockwise, LineThickness, clearance));
            }
            return result;
        }

        public override IEnumerable<Pair<PointL, PointL>> EnumLineSegments()
        {
            PointL[] r = GetArea(AreaStates.Coordinate).GetOutlines();
            for (int i = 0; i < r.Length - 1; i++)
                yield return new Pair<PointL, PointL>(r[i], r[i + 1]);
            yield return new Pair<PointL, PointL>(r[r.Length - 1], r[0]);
        }

        public void Optimize()
        {
            if (widthField < 0)
            {
                PointL selectedPoint = GetPoints()[1];
                SharedPointX = selectedPoint.X;
                SharedPointY = selectedPoint.Y;
                SharedWidth = System.Math.Abs(widthField);
            }
            if (heightField < 0)
            {
                PointL selectedPoint = GetPoints()[3];
                SharedPointX = selectedPoint.X;
                SharedPointY = selectedPoint.Y;
                SharedHeight = System.Math.Abs(heightField);
            }
        }

        public override IEnumerable<PointL> NetPoints => GetPoints();

        public override bool IsValidData()
        {
            return Width != 0 || Height != 0;
        }

        public override string ToString()
        {
            return $"Rectangle : sp={GetStartPoint()}, ep={GetEndPoint()}";
        }
        public IEnumerable<PointL> GetSnapedPoints()
        {
            return GetPoints();
        }

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawRectangle(this, state);
        }
    }
}
