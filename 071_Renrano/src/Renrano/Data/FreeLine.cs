namespace Renrano.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Renrano.Utility;
    using Renrano.Utility.Collection;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using Renrano.Utility.Builder;
    using Renrano.Utility.Identifier;
    using Renrano.Type;
    using System.Drawing;
    using ProtoBuf;
    using MessagePack;
    using static Renrano.Utility.Builder.DrawingObjectBuilder;
    
    
    // 
    // このソース コードは xsd によって自動生成されました。Version=4.8.3752.0。
    // 
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [DataContract(Name = "FreeLine", Namespace = "http://schemas.vendor.example/2011")]
    [ProtoContract]
    public class FreeLine : AbstractData
    {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string typeField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private long thicknessField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private uint colorField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private RaiseEventList<long> pointXField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private RaiseEventList<long> pointYField;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        private string layerField;
        
        [ProtoMember(1)]
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        [DataMember]
        public virtual string Type
        {
            get {
                return this.typeField;
            }
            set {
                if (((this.typeField != null) 
                            && this.typeField.Equals(value) != true)) {
                    OnBeforePropertyChanged("Type", this);
                    this.typeField = value;
                    OnAfterPropertyChanged("Type", this);
                }
                else if (this.typeField == null)
                {
                    OnBeforePropertyChanged("Type", this);
                    this.typeField = value;
                    OnAfterPropertyChanged("Type", this);
                }
            }
        }
        
        [ProtoMember(2)]
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        [DataMember]
        public virtual long Thickness {
            get {
                return this.thicknessField;
            }
            set {
                if (this.thicknessField.Equals(value) != true) {
                    OnBeforePropertyChanged("Thickness", this);
                    this.thicknessField = value;
                    OnAfterPropertyChanged("Thickness", this);
                }
            }
        }
        
        [ProtoMember(3)]
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        [DataMember]
        public virtual uint Color {
            get {
                return this.colorField;
            }
            set {
                if (this.colorField.Equals(value) != true) {
                    OnBeforePropertyChanged("Color", this);
                    this.colorField = value;
                    OnAfterPropertyChanged("Color", this);
                }
            }
        }
        
        [ProtoMember(4)]
        [System.Xml.Serialization.XmlElementAttribute("PointX", Order=3)]
        [DataMember]
        public virtual RaiseEventList<long> PointX {
            get {
                if ((this.pointXField == null)) {
                    this.pointXField = new RaiseEventList<long>();
                    OnAfterPropertyChanged("pointXField", this);
                }
                return this.pointXField;
            }
            set {
                if (((this.pointXField != null) 
                            && this.pointXField.Equals(value) != true)) {
                    OnBeforePropertyChanged("PointX", this);
                    this.pointXField = value;
                    OnAfterPropertyChanged("PointX", this);
                }
                else if (this.pointXField == null)
                {
                    OnBeforePropertyChanged("PointX", this);
                    this.pointXField = value;
                    OnAfterPropertyChanged("PointX", this);
                }
            }
        }

        [ProtoMember(5)]
        [System.Xml.Serialization.XmlElementAttribute("PointY", Order=4)]
        [DataMember]
        public virtual RaiseEventList<long> PointY
        {
            get
            {
                if ((this.pointYField == null))
                {
                    this.pointYField = new RaiseEventList<long>();
                    OnAfterPropertyChanged("pointYField", this);
                }
                return this.pointYField;
            }
            set
            {
                if (((this.pointYField != null) 
                            && this.pointYField.Equals(value) != true))
                {
                    OnBeforePropertyChanged("PointY", this);
                    this.pointYField = value;
                    OnAfterPropertyChanged("PointY", this);
                }
                else if (this.pointYField == null)
                {
                    OnBeforePropertyChanged("PointY", this);
                    this.pointYField = value;
                    OnAfterPropertyChanged("PointY", this);
                }
            }
        }

        [ProtoMember(6)]
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        [DataMember]
        public virtual string Layer {
            get {
                return this.layerField;
            }
            set {
                if (((this.layerField != null) 
                            && this.layerField.Equals(value) != true)) {
                    OnBeforePropertyChanged("Layer", this);
                    this.layerField = value;
                    OnAfterPropertyChanged("Layer", this);
                }
                else if (this.layerField == null)
                {
                    OnBeforePropertyChanged("Layer", this);
                    this.layerField = value;
                    OnAfterPropertyChanged("Layer", this);
                }
            }
        }

        public override EntityHash CreateHash()
        {
            var startp = GetStartPoint();
            var endp = GetEndPoint();
            var centerp = CenterPoint();
            if (startp.CompareTo(endp) > 0)
            {
                var tp = startp;
                startp = endp;
                endp = tp;
            }
            return new EntityHash
            {
                v1 = $"freeline:cp={centerp}",
                v2 = $"freeline:p1={startp},p2={endp},col={Color:x8}",
                v3 = $"freeline:px={(PointX != null ? String.Join(",", PointX) : "")},py={(PointY != null ? String.Join(",", PointY) : "")},thickness={Thickness},style={Type},col={Color:x8}"
            };
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        private LineSegment[] _line_segments = new LineSegment[0];

        public FreeLine()
        {
        }

        public FreeLine(
            int id) : base(
            id)
        {
        }

        public FreeLine(
            LineType lineType,
            uint lineColor,
            long thickness,
            string layer)
        {
            SharedLineType = lineType;
            SharedLineColor = lineColor;
            SharedThickness = thickness;
            Layer = layer;
        }

        public FreeLine(
            int id,
            LineType lineType,
            uint lineColor,
            long thickness,
            string layer) : base(
            id)
        {
            SharedLineType = lineType;
            SharedLineColor = lineColor;
            SharedThickness = thickness;
            Layer = layer;
        }

        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            _line_segments = new LineSegment[0];
        }

        /// <summary>
        /// このオブジェクトのアイテムタイプを取得します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override ItemType ObjectType => ItemType.FreeLineItem;

        /// <summary>
        /// 共有線色を取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override uint SharedLineColor
        {
            get => Color;
            set
            {
                if (IsReadOnly == false)
                {
                    Color = value;
                }
            }
        }

        /// <summary>
        /// 共有線種別を取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override LineType SharedLineType
        {
            get => LineType.Dictionary[Type];
            set { if (!IsReadOnly) Type = value.ToString(); }
        }

        /// <summary>
        /// 共有太さを取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedThickness
        {
            get => Thickness;
            set
            {
                if (IsReadOnly == false)
                {
                    Thickness = value;
                }
            }
        }

        /// <summary>
        /// 共有X座標を取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override RaiseEventList<long> SharedPointXs
        {
            get
            {
                if (PointX == null)
                {
                    PointX = new RaiseEventList<long>();
                }
                return PointX;
            }
            set
            {
                if (!IsReadOnly)
                {
                    PointX = value;
                }
            }
        }

        /// <summary>
        /// 共有Y座標を取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override RaiseEventList<long> SharedPointYs
        {
            get
            {
                if (PointY == null)
                {
                    PointY = new RaiseEventList<long>();
                }
                return PointY;
            }
            set
            {
                if (!IsReadOnly)
                {
                    PointY = value;
                }
            }
        }

        /// <summary>
        /// レイヤ番号を取得または設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedLayer
        {
            get => layerField;
            set => Layer = value;
        }

        public override AbstractData Clone(bool refreshID)
        {
            var clone = new FreeLine(
                refreshID ? IDManager.Instance.GetUniqueID() : this.ID,
                SharedLineType,
                SharedLineColor,
                SharedThickness,
                layerField);
            clone.SharedPointXs.AddRange(this.SharedPointXs);
            clone.SharedPointYs.AddRange(this.SharedPointYs);
            return clone;
        }

        public override bool IsValidatePosition()
            => (this.pointXField?.Count ?? 0) >= 2;

        public override bool IsValidateObject()
        {
            if (!this.IsValidatePosition())
            {
                return false;
            }

            return !string.IsNullOrEmpty(Type);
        }

        protected override void RecalcArea()
        {
            long left = 0;
            long top = 0;
            long right = 0;
            long bottom = 0;
            bool isFirst = true;
            for (int i = 0; i < PointX.Count; i++)
            {
                if (isFirst || left > PointX[i]) left = PointX[i];
                if (isFirst || right < PointX[i]) right = PointX[i];
                if (isFirst || top > PointY[i]) top = PointY[i];
                if (isFirst || bottom < PointY[i]) bottom = PointY[i];
                if (isFirst) isFirst = false;
            }

            RectangleL rect = new RectangleLClass(left, top, right - left, bottom - top);
            _cachedGetArea_Coordinate = (RectangleLClass)rect;
            rect.X -= Thickness / 2;
            rect.Y -= Thickness / 2;
            rect.Width += Thickness;
            rect.Height += Thickness;
            _cachedGetArea_Shape = (RectangleLClass)rect;
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override ItemHandleType HandleType
        {
            get => base.HandleType;
            set
            {
                base.HandleType = value;
                if (HandleTypes == null)
                {
                    return;
                }
                for (int i = 0; i < HandleTypes.Count(); i++)
                {
                    if (value != 0)
                    {
                        break;
                    }
                    HandleTypes[i] = 0;
                }
            }
        }

        #region Method

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            switch (propertyName)
            {
                case nameof(PointX):
                case nameof(PointY):
                case nameof(pointXField):
                case nameof(pointYField):
                case nameof(Thickness):
                case nameof(Type):
                case nameof(LineType):
                    this._doRecalcLineSegments = true;
                    OnVisualPositionChanged();
                    OnVisualDrawingChanged();
                    break;
                case nameof(Color):
                    OnVisualDrawingChanged();
                    break;
            }
            base.OnAfterPropertyChanged(propertyName, sender);
        }

        /// <summary>
        /// 線の中心座標を算出し返します。
        /// 編集処理において「矩形で囲う」処理を行った際、編集対象の判定で使用されます。
        /// </summary>
        public override PointL CenterPoint()
        {
            var x = 0L;
            var y = 0L;
            for (var i = 0; i < this.PointX.Count; i++)
            {
                x += this.PointX[i];
                y += this.PointY[i];
            }
            if (this.PointX.Count > 0)
            {
                x /= this.PointX.Count;
                y /= this.PointY.Count;
            }
            return new PointL(x, y);
        }

        /// <summary>
        /// オブジェクトを指定座標分移動します。
        /// </summary>
        /// <param name="moveX">移動量X座標</param>
        /// <param name="moveY">移動量Y座標</param>
        public override void Move(long moveX, long moveY)
        {
            if (IsReadOnly == false)
            {
                CachedMove(moveX, moveY);
                foreach (ref var p in GetLineSegments().AsSpan())
                {
                    p.Move(moveX, moveY);
                }

                for (var i = 0; i < PointX.Count; i++)
                {
                    pointXField[i] += moveX;
                    pointYField[i] += moveY;
                }
            }
        }

        /// <summary>
        /// オブジェクトを90度回転させます。
        /// </summary>
        /// <param name="origin">原点となる座標</param>
        public override void Rotate(PointL origin)
        {
            if (IsReadOnly == false)
            {
                ClearCache();
                RotateObject(
                    this,
                    origin,
                    EditTargets.Points);
            }
        }

        /// <summary>
        /// オブジェクトを水平方向に反転させます。
        /// </summary>
        /// <param name="origin">原点となる座標</param>
        public override void Mirror(PointL origin)
        {
            if (IsReadOnly == false)
            {
                ClearCache();
                MirrorObject(
                    this,
                    origin,
                    new[] { EditTargets.Points },
                    false);
            }
        }

        /// <summary>
        /// オブジェクトを垂直方向に反転させます。
        /// </summary>
        /// <param name="origin">原点となる座標</param>
        public override void MirrorVertical(PointL origin)
        {
            if (IsReadOnly == false)
            {
                ClearCache();
                MirrorObject(
                    this,
                    origin,
                    new[] { EditTargets.Points },
                    true);
            }
        }

        public LineSegment[] GetLineSegments()
        {
            if (_doRecalcLineSegments)
            {
                this._doRecalcLineSegments = false;
                var pl = pointXField.Count;
                var lp = new List<PointL>();
                for (var i = 0; i < pl; i++)
                    lp.Add(new PointL(
                        pointXField[i],
                        pointYField[i]));

                _line_segments = Line2Segments_noneLoop(lp, typeField, thicknessField).ToArray();
            }
            return _line_segments;
        }
        #endregion
    }
}
