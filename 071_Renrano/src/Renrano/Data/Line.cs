namespace Renrano.Data {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing;
    using Renrano.Utility.Identifier;
    using Renrano.Data.Interface;
    using Renrano.Type;
    using Renrano.Utility.Extension;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Data.CommentLine))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.CommentLine))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Data.Arrow))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Arrow))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Data.Bus))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.Bus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Renrano.Data.SignalWire))]
    [System.Runtime.Serialization.KnownType(typeof(Renrano.Data.SignalWire))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="Line", Namespace="http://schemas.vendor.example/2011")]
    [global::ProtoBuf.ProtoIncludeAttribute(69, typeof(Renrano.Data.CommentLine))]
    [global::ProtoBuf.ProtoIncludeAttribute(70, typeof(Renrano.Data.Arrow))]
    [global::ProtoBuf.ProtoIncludeAttribute(71, typeof(Renrano.Data.Bus))]
    [global::ProtoBuf.ProtoIncludeAttribute(72, typeof(Renrano.Data.SignalWire))]
    [global::ProtoBuf.ProtoContractAttribute()]
    public class Line : AbstractData, ILine, IVectorData {
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        protected Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment[] _line_segments;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string typeField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long thicknessField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private uint colorField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long startXField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long startYField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long endXField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long endYField;
        
        public override EntityHash CreateHash()
        {
            var cp = CenterPoint();
            var p1 = GetStartPoint();
            var p2 = GetEndPoint();

            if (p1.CompareTo(p2) > 0)
            {
                var tmp = p1;
                p1 = p2;
                p2 = tmp;
            }
            
            var hash = new EntityHash {
                v1 = $"line:cp={cp}",
                v2 = $"line:p1={p1},p2={p2},col={Color:x8}",
                v3 = $"line:p1={p1},p2={p2},thickness={Thickness},type={Type},col={Color:x8}"
            };

            return hash;
        }

        public override bool CosmeOutOfAlignmentPos(bool recursive = true)
        {
            var startX1000 = _cosme_du_pos(StartX, 1000);
            var startY1000 = _cosme_du_pos(StartY, 1000);
            var endX1000 = _cosme_du_pos(EndX, 1000);
            var endY1000 = _cosme_du_pos(EndY, 1000);

            if (startX1000 == StartX && startY1000 == StartY && endX1000 == EndX && endY1000 == EndY)
                return false;

            StartX = startX1000;
            StartY = startY1000;
            EndX = endX1000;
            EndY = endY1000;

            return true;
        }

        public override void ReTargetMultiSelect()
        {
            if (((ulong)(long)HandleType).BitCount() <= 1) return;
            HandleType &= ~ItemHandleType.LineTarget;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override ItemType ObjectType  {
            get {
                return ItemType.LineItem;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override uint SharedLineColor {
            get {
                return Color;
            }
            set {
                if (!IsReadOnly)
                    Color = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override Renrano.Type.LineType SharedLineType {
            get {
                return Renrano.Type.LineType.Dictionary[Type];
            }
            set {
                if (!IsReadOnly)
                    Type = value.ToString();
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedThickness {
            get {
                return Thickness;
            }
            set {
                if (!IsReadOnly)
                    Thickness = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedStartPointX {
            get {
                return StartX;
            }
            set {
                if (!IsReadOnly)
                    StartX = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedStartPointY {
            get {
                return StartY;
            }
            set {
                if (!IsReadOnly)
                    StartY = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedEndPointX {
            get {
                return EndX;
            }
            set {
                if (!IsReadOnly)
                    EndX = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute()]
        [System.Runtime.Serialization.IgnoreDataMemberAttribute()]
        public override long SharedEndPointY {
            get {
                return EndY;
            }
            set {
                if (!IsReadOnly)
                    EndY = value;
            }
        }
        
        public Line(int id) : base(id) { }

        public Line(LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY) {
            SharedLineType = lineType;
            SharedLineColor = lineColor;
            SharedThickness = thickness;
            SharedStartPointX = startX;
            SharedStartPointY = startY;
            SharedEndPointX = endX;
            SharedEndPointY = endY;
        }

        public Line(int id, LineType lineType, uint lineColor, long thickness, long startX, long startY, long endX, long endY) : base(id) {
            SharedLineType = lineType;
            SharedLineColor = lineColor;
            SharedThickness = thickness;
            SharedStartPointX = startX;
            SharedStartPointY = startY;
            SharedEndPointX = endX;
            SharedEndPointY = endY;
        }
        
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            _line_segments = new Utility.Builder.DrawingObjectBuilder.LineSegment[0];
        }

        [System.Runtime.Serialization.OnDeserialized()]
        private void OnDeserialized(
            System.Runtime.Serialization.StreamingContext context) {
            this._line_segments = new Utility.Builder.DrawingObjectBuilder.LineSegment[0];
        }

        public override AbstractData Clone(bool refreshID)
        {
            return new Line(refreshID ? IDManager.Instance.GetUniqueID() : ID, 
                SharedLineType, 
                SharedLineColor, 
                SharedThickness, 
                SharedStartPointX, 
                SharedStartPointY, 
                SharedEndPointX, 
                SharedEndPointY);
        }

        public override bool IsValidatePosition() => StartX != EndX || StartY != EndY;

        public override bool IsValidateObject() => IsValidatePosition() && !string.IsNullOrEmpty(Type);

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            switch (propertyName)
            {
                case "Color":
                    OnVisualDrawingChanged();
                    break;

                case "Type":
                case "Layer":
                case "Thickness":
                case "StartX":
                case "StartY":
                case "EndX":
                case "EndY":
                    _doRecalcLineSegments = true;
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                    break;
            }

            base.OnAfterPropertyChanged(propertyName, sender);
        }

        public override PointL CenterPoint() => new PointL(StartX + ((EndX - StartX) >> 1), StartY + ((EndY - StartY) >> 1));

        public override void Move(long moveX, long moveY)
        {
            // 固定での変更禁止
            if (IsReadOnly) return;

            CachedMove(moveX, moveY);

            // スタートポイント
            startXField += moveX;
            startYField += moveY;

            // エンドポイント
            endXField += moveX;
            endYField += moveY;

            for (int i = 0; i < _line_segments.Length; i++)
                _line_segments[i].Move(moveX, moveY);
        }

        public override void Rotate(PointL origin)
        {
            // 固定での変更禁止
            if (IsReadOnly) return;
            CachedRotate(origin);
            AbstractData.RotateObject(this, origin, new[] { EditTargets.StartPoint, EditTargets.EndPoint });
        }

        public override void Rotate(PointL origin, long angle)
        {
            // 固定での変更禁止
            if (IsReadOnly) return;
            CachedRotate(origin);
            AbstractData.RotateObject(this, origin, new[] { EditTargets.StartPoint, EditTargets.EndPoint }, angle);
        }

        public override void Mirror(PointL origin)
        {
            // 固定での変更禁止
            if (IsReadOnly) return;
            CachedMirror(origin);
            AbstractData.MirrorObject(this, origin, new[] { EditTargets.StartPoint, EditTargets.EndPoint }, false);
        }

        public override void MirrorVertical(PointL origin)
        {
            // 固定での変更禁止
            if (IsReadOnly) return;
            CachedMirrorVertical(origin);
            AbstractData.MirrorObject(this, origin, new[] { EditTargets.StartPoint, EditTargets.EndPoint }, true);
        }

        /// <summary>
        /// Recalculate the cached area (the frame surrounding the points) of AbstractData
        /// </summary>
        protected override void RecalcArea()
        {
            base.RecalcArea();

            // Areaの位置を求める
            long startx = StartX;
            long starty = StartY;
            long endx = EndX;
            long endy = EndY;
            Renrano.Utility.Math.SwapArea(ref startx, ref starty, ref endx, ref endy);

            var margin = new RectangleLClass(startx, starty, endx - startx,endy - starty);
            long addit = -(Thickness / 2);
            
            _cachedGetArea_Coordinate = margin;
            margin = margin.ToMargin(addit, addit, addit, addit);

            _cachedGetArea_Shape = margin;
        }

        /// <summary>
        /// Return edge segments for draw acceleration.
        /// </summary>
        public virtual Utility.Builder.DrawingObjectBuilder.LineSegment[] GetLineSegments()
        {
            if (_doRecalcLineSegments)
            {
                _doRecalcLineSegments = false;

                var startPoint = new PointL(startXField, startYField);
                var endPoint = new PointL(endXField, endYField);

                var segments = Renrano.Utility.Builder.DrawingObjectBuilder.Line2Segments(startPoint, endPoint, typeField, thicknessField);

                _line_segments = segments.ToArray();
            }

            return _line_segments;
        }


        public Line() {
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::ProtoBuf.ProtoMemberAttribute(1)]
        public virtual string Type {
            get {
                return this.typeField;
            }
            set {
                if (typeField != null && typeField.Equals(value)) {
                    return;
                }

                OnBeforePropertyChanged("Type", this);
                this.typeField = value;
                OnAfterPropertyChanged("Type", this);
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::ProtoBuf.ProtoMemberAttribute(2)]
        public virtual long Thickness {
            get {
                return this.thicknessField;
            }
            set {
                if (thicknessField.Equals(value)) {
                    return;
                }

                OnBeforePropertyChanged("Thickness", this);
                this.thicknessField = value;
                OnAfterPropertyChanged("Thickness", this);
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::ProtoBuf.ProtoMemberAttribute(3)]
        public virtual uint Color {
            get {
                return this.colorField;
            }
            set {
                if (colorField.Equals(value)) {
                    return;
                }

                OnBeforePropertyChanged("Color", this);
                this.colorField = value;
                OnAfterPropertyChanged("Color", this);
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::ProtoBuf.ProtoMemberAttribute(4)]
        public virtual long StartX {
            get {
                return this.startXField;
            }
            set {
                if (startXField.Equals(value)) {
                    return;
                }

                OnBeforePropertyChanged("StartX", this);
                this.startXField = value;
                OnAfterPropertyChanged("StartX", this);
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::ProtoBuf.ProtoMemberAttribute(5)]
        public virtual long StartY {
            get {
                return this.startYField;
            }
            set {
                if (startYField.Equals(value)) {
                    return;
                }

                OnBeforePropertyChanged("StartY", this);
                this.startYField = value;
                OnAfterPropertyChanged("StartY", this);
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::ProtoBuf.ProtoMemberAttribute(6)]
        public virtual long EndX {
            get {
                return this.endXField;
            }
            set {
                if (endXField.Equals(value)) {
                    return;
                }

                OnBeforePropertyChanged("EndX", this);
                this.endXField = value;
                OnAfterPropertyChanged("EndX", this);
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [global::ProtoBuf.ProtoMemberAttribute(7)]
        public virtual long EndY {
            get {
                return this.endYField;
            }
            set {
                if (endYField.Equals(value)) {
                    return;
                }

                OnBeforePropertyChanged("EndY", this);
                this.endYField = value;
                OnAfterPropertyChanged("EndY", this);
            }
        }
    }
}
