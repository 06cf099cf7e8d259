using System;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
using Renrano.Data.Interface;
using Renrano.Type;
using Renrano.Utility.Builder;
using System.Runtime.Serialization;
using ProtoBuf;
namespace Renrano.Data
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Polygon", Namespace="http://schemas.cad-shapes.example/2011")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cad-shapes.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.cad-shapes.example/2011", IsNullable=true)]
    [ProtoContract]
    [DesignerCategory("code")]
    public class Polygon : AbstractData, IPolygon,IVectorData {

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string lineTypeField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string filledTypeField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private long thicknessField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private uint lineColorField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private uint filledColorField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private RaiseEventList<long> pointXField;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private RaiseEventList<long> pointYField;

        public override EntityHash CreateHash()
        {
            var cp = CenterPoint();
            int count = PointX.CountOrZero();
            return new EntityHash
            {
                v1 = $"polygon:cp={cp},count={count}",
                v2 = $"polygon:cp={cp},count={count},col1={LineColor:x8},col2={FilledColor:x8}",
                v3 = $"polygon:cp={cp},count={count},px={(PointX != null ? string.Join(",", PointX) : "")},py={(PointY != null ? string.Join(",", PointY) : "")},thickness={Thickness},lineType={LineType},lineColor={LineColor:x8},filledType={FilledType},filledColor={FilledColor:x8}"
            };
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public override ItemHandleType HandleType
        {
            get => base.HandleType;
            set
            {
                base.HandleType = value;
                if (HandleTypes == null) return;
                if (value == 0)
                {
                    for (var i = 0; i < HandleTypes.Count(); ++i)
                        HandleTypes[i] = 0;
                    return;
                }
            }
        }

        public override void ReTargetMultiSelect()
        {
            if (HandleTypes == null) return;
            unchecked
            {
                var checkType = (ItemHandleType)(-1);
                for (int i = 0; i < HandleTypes.Length; ++i)
                {
                    HandleTypes[i] &= ((ItemHandleType)(-8193));
                    checkType &= HandleTypes[i];
                }
                if (checkType == ItemHandleType.C)
                    HandleType = ItemHandleType.Point;
            }
        }


        public override List<PointL> GetHandlePoints() => new List<PointL>(PointX.Count());


        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        DrawingObjectBuilder.LineSegment[] _line_segments = new DrawingObjectBuilder.LineSegment[0];

        public Polygon(int id) : base(id)
        {
        }

        public Polygon(LineType lineType, FilledType filledType, uint lineColor, uint filledColor, long thickness)
        {
            SharedLineType = lineType;
            SharedFilledType = filledType;
            SharedLineColor = lineColor;
            SharedFilledColor = filledColor;
            SharedThickness = thickness;
        }

        public Polygon(int id, LineType lineType, FilledType filledType, uint lineColor,uint filledColor, long thickness) : base(id)
        {
            SharedLineType = lineType;
            SharedFilledType = filledType;
            SharedLineColor = lineColor;
            SharedFilledColor = filledColor;
            SharedThickness = thickness;
        }


        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public override ItemType ObjectType => ItemType.PolygonItem;

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public override uint SharedLineColor
        {
            get => LineColor;
            set
            {
                if (!IsReadOnly)
                    LineColor = value;
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public override LineType SharedLineType
        {
            get => Renrano.Type.LineType.Dictionary[LineType];
            set { if (!IsReadOnly) LineType = value.ToString(); }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public override long SharedThickness
        {
            get => Thickness;
            set
            {
                if (!IsReadOnly)
                    Thickness = value;
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public override uint SharedFilledColor
        {
            get => FilledColor;
            set
            {
                if (!IsReadOnly)
                    FilledColor = value;
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public override FilledType SharedFilledType
        {
            get => Renrano.Type.FilledType.Dictionary[FilledType];
            set => FilledType = value.ToString();
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public override RaiseEventList<long> SharedPointXs
        {
            get
            {
                if (PointX == null)
                    PointX = new RaiseEventList<long>();
                return PointX;
            }
            set
            {
                if (!IsReadOnly)
                    PointX = value;
            }
        }

        [ProtoIgnore]
        [IgnoreDataMember]
        [XmlIgnore]
        public override RaiseEventList<long> SharedPointYs
        {
            get
            {
                if (PointY == null)
                    PointY = new RaiseEventList<long>();
                return PointY;
            }
            set
            {
                if (!IsReadOnly)
                    PointY = value;
            }
        }


        public override AbstractData Clone(bool refreshID)
        {
            var result = new Polygon(refreshID ? IDManager.Instance.GetUniqueID() : ID, SharedLineType, SharedFilledType, SharedLineColor, SharedFilledColor, SharedThickness);
            result.SharedPointXs.AddRange(SharedPointXs);
            result.SharedPointYs.AddRange(SharedPointYs);
            return result;
        }

        public override bool IsValidatePosition()
        {
            var xCount = PointX.Count;
            var yCount = PointY.Count;
            if (xCount != yCount || xCount < 3 || yCount < 3) return false;
            return !GetArea(AreaStates.Coordinate).IsEmpty;
        }

        public override bool IsValidateObject()
        {
            return IsValidatePosition() && !string.IsNullOrEmpty(LineType) && !string.IsNullOrEmpty(FilledType);
        }

        #region Raise Propery Changed
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            switch (propertyName)
            {
                case nameof(LineType):
                case nameof(FilledType):
                case nameof(Thickness):
                case nameof(LineColor):
                case nameof(FilledColor):
                case "pointXField":
                case "pointYField":
                case "PointX":
                case "PointY":
                    _doRecalcLineSegments = true;
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                    return;
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }
        #endregion

        public override PointL CenterPoint()
        {
            long centX = 0;
            long centY = 0;
            for (int i = 0; i < PointX.Count; i++)
            {
                centX += PointX[i];
                centY += PointY[i];
            }
            if (PointX.Count > 0)
            {
                centX /= PointX.Count;
                centY /= PointY.Count;
            }
            return new PointL(centX, centY);
        }

        public override void Move(long moveX, long moveY)
        {
            if (IsReadOnly) return;
            this.CachedMove(moveX, moveY);
            for (int i = 0; i < GetLineSegments().Length; ++i)
            {
                _line_segments[i].Move(moveX, moveY);
            }
            for (int i = 0; i < PointX.Count; i++)
            {
                PointX[i] += moveX;
                PointY[i] += moveY;
            }
        }

        public override void Rotate(PointL origin)
        {
            if (IsReadOnly) return;
            ClearCache();
            AbstractData.RotateObject(this, origin, new[] { EditTargets.Points });
        }

        public override void Mirror(PointL origin)
        {
            if (IsReadOnly) return;
            ClearCache();
            AbstractData.MirrorObject(this, origin, new[] { EditTargets.Points },false);
        }

        public override void MirrorVertical(PointL origin)
        {
            if (IsReadOnly) return;
            ClearCache();
            AbstractData.MirrorObject(this, origin, new[] { EditTargets.Points },true);
        }

        protected override void RecalcArea()
        {
            long minX = 0;
            long minY = 0;
            long maxX = 0;
            long maxY = 0;
            bool isFirst = true;
            for (int i = 0; i < PointX.Count; i++)
            {
                if (isFirst || minX > PointX[i])
                    minX = PointX[i];
                if (isFirst || maxX < PointX[i])
                    maxX = PointX[i];
                if (isFirst || minY > PointY[i])
                    minY = PointY[i];
                if (isFirst || maxY < PointY[i])
                    maxY = PointY[i];
                if (isFirst)
                    isFirst = false;
            }
            RectangleL returnArea = new RectangleL(minX, minY, maxX - minX, maxY - minY);
            _cachedGetArea_Coordinate = returnArea;
            returnArea.X -= Thickness / 2;
            returnArea.Y -= Thickness / 2;
            returnArea.Width += Thickness;
            returnArea.Height += Thickness;
            _cachedGetArea_Shape = returnArea;
        }

        public DrawingObjectBuilder.LineSegment[] GetLineSegments()
        {
            if (_doRecalcLineSegments)
            {
                this._doRecalcLineSegments = false;
                int count = this.pointXField.Count();
                if (count < 3)
                {
                    this._line_segments = new DrawingObjectBuilder.LineSegment[0];
                    return this._line_segments;
                }
                List<PointL> points = new List<PointL>();
                for (int i = 0; i < count; i++)
                {
                    points.Add(new PointL(this.pointXField[i], this.pointYField[i]));
                }
                IEnumerable<DrawingObjectBuilder.LineSegment> lineSegments = DrawingObjectBuilder.Line2Segments(points, lineTypeField, thicknessField);
                this._line_segments = lineSegments.ToArray();
            }
            return this._line_segments;
        }

        public DrawingObjectBuilder.LineSegment[] GetNoneLoopLineSegments()
        {
            int count = this.pointXField.Count();
            if (count < 3)
            {
                return new DrawingObjectBuilder.LineSegment[0];
            }
            List<PointL> points = new List<PointL>();
            for (int i = 0; i < count; i++)
            {
                points.Add(new PointL(this.pointXField[i], this.pointYField[i]));
            }
            IEnumerable<DrawingObjectBuilder.LineSegment> lineSegments = DrawingObjectBuilder.Line2Segments_noneLoop(points, lineTypeField, thicknessField);
            return lineSegments.ToArray();
        }

        public Polygon()
        {
        }
        
        [ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string LineType {
            get {
                return this.lineTypeField;
            }
            set {
                if (((object.ReferenceEquals(this.lineTypeField, null) != true) 
                            && this.lineTypeField.Equals(value)) != true)
                {
                    this.OnBeforePropertyChanged("LineType", this);

                    this.lineTypeField = value;
                    this.OnAfterPropertyChanged("LineType", this);
                }
            }
        }
        
        [ProtoMember(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual string FilledType {
            get {
                return this.filledTypeField;
            }
            set {
                if (((object.ReferenceEquals(this.filledTypeField, null) != true) 
                            && this.filledTypeField.Equals(value)) != true)
                {
                    this.OnBeforePropertyChanged("FilledType", this);

                    this.filledTypeField = value;
                    this.OnAfterPropertyChanged("FilledType", this);
                }
            }
        }
        
        [ProtoMember(3)]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual long Thickness {
            get {
                return this.thicknessField;
            }
            set {
                if ((this.thicknessField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Thickness", this);

                    this.thicknessField = value;
                    this.OnAfterPropertyChanged("Thickness", this);
                }
            }
        }
        
        [ProtoMember(4)]
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual uint LineColor {
            get {
                return this.lineColorField;
            }
            set {
                if ((this.lineColorField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("LineColor", this);

                    this.lineColorField = value;
                    this.OnAfterPropertyChanged("LineColor", this);
                }
            }
        }
        
        [ProtoMember(5)]
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual uint FilledColor {
            get {
                return this.filledColorField;
            }
            set {
                if ((this.filledColorField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("FilledColor", this);

                    this.filledColorField = value;
                    this.OnAfterPropertyChanged("FilledColor", this);
                }
            }
        }
        
        [ProtoMember(6)]
        [System.Xml.Serialization.XmlElementAttribute("PointX", Order=5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual RaiseEventList<long> PointX
        {
            set
            {
                if (((object.ReferenceEquals(this.pointXField, null) != true)
                            && this.pointXField.Equals(value)) != true)
                {
                    this.OnBeforePropertyChanged("PointX", this);

                    this.pointXField = value;
                    this.OnAfterPropertyChanged("PointX", this);
                }
            }
            get
            {
                if ((this.pointXField == null))
                {
                    this.pointXField = new RaiseEventList<long>();
                    this.OnAfterPropertyChanged("pointXField", this);
                }
                return this.pointXField;
            }
        }
        
        [ProtoMember(7)]
        [System.Xml.Serialization.XmlElementAttribute("PointY", Order=6)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public virtual RaiseEventList<long> PointY
        {
            set
            {
                if (((object.ReferenceEquals(this.pointYField, null) != true)
                            && this.pointYField.Equals(value)) != true)
                {
                    this.OnBeforePropertyChanged("PointY", this);

                    this.pointYField = value;
                    this.OnAfterPropertyChanged("PointY", this);
                }
            }
            get
            {
                if ((this.pointYField == null))
                {
                    this.pointYField = new RaiseEventList<long>();
                    this.OnAfterPropertyChanged("pointYField", this);
                }
                return this.pointYField;
            }
        }
    }
}
