using System.Drawing;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using ProtoBuf;
using System.Xml.Serialization;
using Renrano.Data.Interface;
using Renrano.Data.PCB.Helper;
using Renrano.Type;
using Renrano.Utility.Builder;
using Renrano.Utility.Extension;
using Renrano.Utility.Identifier;
#pragma warning disable 1591

namespace Renrano.Data.PCB {
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.vendor.example/2011/pcb", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Arc))]
    [ProtoBuf.ProtoContract()]
    [ProtoBuf.ProtoInclude(93, typeof(Arc))]
    [System.Runtime.Serialization.DataContractAttribute(Name="Circle", Namespace="http://schemas.vendor.example/2011/pcb")]
    [KnownType(typeof(Arc))]
    public class Circle : AbstractLayerData, Renrano.Data.Interface.IFilmGenerator, Renrano.Data.Interface.IClearanceBasedGeometryPolygonGenerator, IGetableAsCircleParameter, ICircle, IVectorData, IArc {
        
        private long centerXField;
        
        private long centerYField;
        
        private long radiusField;
        
        private long lineThicknessField;
        
        private string lineTypeField;

        private bool _reservedVisible;

        #region 追加コード
        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        protected DrawingObjectBuilder.LineSegment[] _line_segments;

        [ProtoBuf.ProtoIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        protected DrawingObjectBuilder.ArcSegment[] _arc_segments;

        public bool IsValid {
            get {
                if (LineThickness == 0) {
                    return false;
                }
                return true;
            }
        }
        #endregion 追加コード

        #region 追加コード

        public IEnumerable<GeometryPolygon> GenerateFilm() {
            return new PadFilmGenerator(this).GenerateFilm();
        }

        public bool IsSameOrigine(AbstractData obj) {
            return new PadFilmGenerator(this).IsSameOrigine(obj);
        }

        #region IRealPadStack
        /// <summary>
        /// Circleはオブジェクトの情報を持っていないので、自身を返します
        /// </summary>
        /// <returns>自身</returns>
        public object GetOriginPadStack() {
            return this;
        }
        #endregion

        #region IClearanceBasedGeometryPolygonGenerator


        protected virtual GeometryPolygon _create_geometry_polygon(long clearance) {
            return GeometryPolygon.Create(new ShapePolygonizer().ToCirclePolygon(this, clearance, true));
        }

        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long clearance) {
            return _create_geometry_polygon(clearance);
        }

        #endregion IClearanceBasedGeometryPolygonGenerator

        #region IGetableAsCircleParameter
        PointL IGetableAsCircleParameter.CenterPoint {
            get {
                return CenterPoint();
            }
        }

        long IGetableAsCircleParameter.Radius {
            get {
                return SharedRadius;
            }
        }

        long IGetableAsCircleParameter.Thickness {
            get {
                return LineThickness;
            }
        }

        bool IGetableAsCircleParameter.IsCircle {
            get {
                // Arcもこれを通っているので、IsCircleが必須。
                return true;
            }
        }
        #endregion
        public override EntityHash CreateHash() {
            string str = $"circle:centerX={centerXField.HashFloor()},centerY={centerYField.HashFloor()},radius={radiusField},lineType={LineType},thickness={lineThicknessField},layer={Layer},layerType={LayerType}";
            return new EntityHash { Name = str, SortKey = str };
        }

        #region EventBack
        [System.Runtime.Serialization.OnDeserialized]
        void OnDeserializedMethod(StreamingContext arg) {
            this._line_segments = new DrawingObjectBuilder.LineSegment[0];
            this._arc_segments = new DrawingObjectBuilder.ArcSegment[0];
            this._reservedBreathCount = -2;
        }
        #endregion EventBack


        protected override void EntityBaseInitialized() {
            base.EntityBaseInitialized();
            this._line_segments = new DrawingObjectBuilder.LineSegment[0];
            this._arc_segments = new DrawingObjectBuilder.ArcSegment[0];
            this._reservedBreathCount = -2;
        }
        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state) {
            engine.DrawCircle(this, state);
        }
        #endregion 追加コード

        private long _reservedBreathCount = -2;

        public Circle() {
        }
        
        /// <remarks/>
        [DataMember]
        public long CenterX {
            get {
                return this.centerXField;
            }
            set {
                if ((this.centerXField.Equals(value) != true)) {
                    OnBeforePropertyChanged("CenterX",this);
                    this.centerXField = value;
                    OnAfterPropertyChanged("CenterX",this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public long CenterY {
            get {
                return this.centerYField;
            }
            set {
                if ((this.centerYField.Equals(value) != true)) {
                    OnBeforePropertyChanged("CenterY",this);
                    this.centerYField = value;
                    OnAfterPropertyChanged("CenterY",this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public long Radius {
            get {
                return this.radiusField;
            }
            set {
                if ((this.radiusField.Equals(value) != true)) {
                    OnBeforePropertyChanged("Radius",this);
                    this.radiusField = value;
                    OnAfterPropertyChanged("Radius",this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public long LineThickness {
            get {
                return this.lineThicknessField;
            }
            set {
                if ((this.lineThicknessField.Equals(value) != true)) {
                    OnBeforePropertyChanged("LineThickness",this);
                    this.lineThicknessField = value;
                    OnAfterPropertyChanged("LineThickness",this);
                }
            }
        }
        
        /// <remarks/>
        [DataMember]
        public string LineType {
            get {
                return this.lineTypeField;
            }
            set {
                if (((this.lineTypeField != null) 
                            && (this.lineTypeField.Equals(value) != true))) {
                    OnBeforePropertyChanged("LineType",this);
                    this.lineTypeField = value;
                    OnAfterPropertyChanged("LineType",this);
                }
                else {
                    if ((this.lineTypeField == null)) {
                        OnBeforePropertyChanged("LineType",this);
                        this.lineTypeField = value;
                        OnAfterPropertyChanged("LineType",this);
                    }
                }
            }
        }
        
        #region 追加コード

        public Circle(
                    long centerX, 
                    long centerY, 
                    long radius, 
                    Renrano.Type.LineType lineType, 
                    long thickness, 
                    int layer, 
                    string layerType) {
            CenterX = centerX;
            CenterY = centerY;
            Radius = radius;
            SharedLineType = lineType;
            LineThickness = thickness;
            Layer = layer;
            LayerType = layerType;
        }


        public Circle(
                    int id,
                    long centerX, 
                    long centerY, 
                    long radius, 
                    Renrano.Type.LineType lineType, 
                    long thickness, 
                    int layer, 
                    string layerType) : base(id) {
            CenterX = centerX;
            CenterY = centerY;
            Radius = radius;
            SharedLineType = lineType;
            LineThickness = thickness;
            Layer = layer;
            LayerType = layerType;
        }
        #endregion 追加コード


        #region 追加オーバーライド
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public override PCBItemType.BitType ItemTypeBit {
            get {
                return PCBItemType.BitType.Circle;
            }
        }
        
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public override PCBItemType ItemType {
            get {
                return PCBItemType.Circle;
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public override PCBObjectDRAreaType DRAreaType {
            get {
                return PCBObjectDRAreaType.Arc;
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public override ItemHandleType CanHandleTypes {
            get {
                return ItemHandleType.Net | ItemHandleType.DR;
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public override long SharedPointX {
            get {
                return CenterX;
            }
            set {
                CenterX = value;
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public override long SharedPointY {
            get {
                return CenterY;
            }
            set {
                CenterY = value;
            }
        }
        // Circleの場合は、Center + Radius ｄを計算し、最初の点を計算する。
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public override long SharedStartPointX {
            get {
                return CenterX + radiusField;
            }
            set {
            }
        }
        // Circleの場合は、CenterY 値のまま。
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public override long SharedStartPointY {
            get {
                return CenterY;
            }
            set {
            }
        }
        // Circleの場合は、Center + Radius ｄを計算し、最初の点を計算する。
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public override long SharedEndPointX {
            get {
                return CenterX + radiusField;
            }
            set {
            }
        }
        // Circleの場合は、CenterY 値のまま。
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public override long SharedEndPointY {
            get {
                return CenterY;
            }
            set {
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public override long SharedRadius {
            get {
                return Radius;
            }
            set {
                Radius = value;
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public override long SharedLineThickness {
            get {
                return this.LineThickness;
            }
            set {
                this.LineThickness = value;
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public override int SharedLayer {
            get {
                return Layer;
            }
            set {
                this.Layer = value;
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public override string SharedLayerType {
            get {
                return LayerType;
            }
            set {
                this.LayerType = value;
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public override Renrano.Type.LineType SharedLineType {
            get {
                // 切り替わり前に下のifを通る可能性があるので.KVPで参照
                if (Renrano.Type.LineType.Dictionary.ContainsKey(this.lineTypeField.ToStringOrEmpty())) {
                    return Renrano.Type.LineType.Dictionary[this.lineTypeField];
                }
                return base.SharedLineType;
            }
            set {
                this.LineType = value.ToString();
            }
        }
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public override bool SharedVisible {
            get {
                if (BelongDataCore != null) {
                    var ls = BelongDataCore.Environment.LayerSetting.GetPhysicalLayer(Layer);
                    if (ls == null || !ls.IsVisible) {
                        return false;
                    }
                    var layer = ls.GetLayer(LayerType);
                    if (layer == null || !layer.SharedIsVisible) {
                        return false;
                    }
                    if (ParentData == null) {
                        return true;
                    }
                    if (ParentData.Breath == _reservedBreathCount) {
                        return _reservedVisible;
                    }
                    // 親がRoutingTraceであるとして、§display Patternの設定のうち、
                    // "Silkscreen Visible"をOFFにしていると、
                    // 表示状態であるはずのTraceの表示が消えてしまう。
                    // よって Silk以外ではこのフラグの値は無視する
                    _reservedVisible = LayerType != "Silk" || ParentData.SharedVisibleSilk;
                    _reservedBreathCount = ParentData.Breath;
                    return _reservedVisible;
                }
                return base.SharedVisible;
            }
            set {
                // do nothing
            }
        }

        public override IEnumerable<PointL> NetPoints {
            get {
                yield return CenterPoint();
            }
        }
        public override AbstractData Clone(bool refreshID) {
            return new Circle(refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID
                , CenterX, CenterY, Radius, SharedLineType, LineThickness
                , Layer, LayerType
            ) { BelongDataCore = this.BelongDataCore };
        }

        public override Vectors GetClearanceVectors(int layer, long clearance) {
            return DataCalculator.GetClearanceVectorsAsCircle(this, clearance, true);
        }

        /// <summary>
        /// 閉じたクリアランスを取得。
        /// </summary>
        /// <param name="layer"></param>
        /// <param name="clearance"></param>
        /// <returns></returns>
        public override List<Vectors> GetClosedClearanceVectors(int layer, long clearance) {
            var list = new List<Vectors>();
            // 度設定。右から
            long endSXCPS0 = centerXField + radiusField;
            long endSXCPS1 = centerXField - radiusField;

            list.Add( Arc.GetClearanceVectors(CenterX, CenterY, Radius, endSXCPS0, centerYField, endSXCPS1, centerYField, false , LineThickness, clearance) );
            list.Add( Arc.GetClearanceVectors(CenterX, CenterY, Radius, endSXCPS1, centerYField, endSXCPS0, centerYField, false, LineThickness, clearance) );

            return list;
        }
        #region Center XY, Radiusのメソッド
        public override void SetRadius(long radius, bool recalcStartEndPoint) {
            if (recalcStartEndPoint) {
                SharedRadius = radius;
            }
            else {
                Radius = radius;
            }
        }
        public override bool IsValidData() {
            if (Radius == 0) {
                return false;
            }
            return true;
        }
        #endregion
        #region ICircle
        long ICircle.CenterX {
            get {
                return CenterX;
            }
            set {
                CenterX = value;
            }
        }

        long ICircle.CenterY {
            get {
                return CenterY;
            }
            set {
                CenterY = value;
            }
        }

        // ICircle long Radiusで実装されているため、上書きさせる
        long ICircle.Radius {
            get {
                return Radius;
            }
            set {
                Radius = value;
            }
        }
        #endregion
        #region IArc
        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public long StartPointX {
            get {
                return this.CenterX + this.Radius;
            }
            set {
                // do nothing
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public long StartPointY {
            get {
                return this.CenterY;
            }
            set {
                // do nothing
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public long EndPointX {
            get {
                return this.StartPointX;
            }
            set {
                // do nothing
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public long EndPointY {
            get {
                return this.StartPointY;
            }
            set {
                // do nothing
            }
        }

        [System.Runtime.Serialization.IgnoreDataMember()]
        [System.Xml.Serialization.XmlIgnore()]
        [ProtoBuf.ProtoIgnore()]
        public bool IsClockwise {
            get {
                return false;
            }
            set {
                // do nothing
            }
        }
        #endregion
        #region 計算用メソッド
        public override PointL CenterPoint() {
            return new PointL(CenterX, CenterY);
        }

        public override PointLClass CenterPointClass() {
            return new PointLClass(CenterX, CenterY);
        }
        #region 座標の動きに関するコード
        public override void Move(long moveX, long moveY) {
            // キャッシュで使うときは、動いてしまうと不味いのでnotSilent必須。
            // エディターでも個別にcacheを使用したmoveを使用するところがある。

            CachedMove(moveX, moveY);

            this.CenterX += moveX;
            this.CenterY += moveY;
        }

        public override void QuickMove(long moveX, long moveY) {
            // キャッシュのために必須。
            CachedMove(moveX, moveY);

            this.centerXField += moveX;
            this.centerYField += moveY;
        }
        #endregion
        #region 回転・ミラー
        public override void Rotate(PointL origin, bool excludeInnerObjects = false) {
            CachedRotate(origin);
            AbstractData.RotateObject(this, origin, new AbstractData.EditTargets[1] { AbstractData.EditTargets.Point });
        }

        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false) {
            CachedRotate(origin, angle);
            AbstractData.RotateObject(this, origin, new AbstractData.EditTargets[1] { AbstractData.EditTargets.Point }, angle);
        }

        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false) {
            CachedMirror(origin);
            AbstractData.MirrorObject(this, origin, new AbstractData.EditTargets[1] { AbstractData.EditTargets.Point }, false);
        }

        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false) {
            CachedMirrorVertical(origin);
            AbstractData.MirrorObject(this, origin, new AbstractData.EditTargets[1] { AbstractData.EditTargets.Point }, true);
        }

        #endregion 回転・ミラー
        #endregion 計算用メソッド
        protected override void RecalcArea() {
            base.RecalcArea();

            this._cachedGetArea_Coordinate = new RectangleLClass(
                centerXField - radiusField, centerYField - radiusField,
                radiusField * 2, radiusField * 2
            );
            this._cachedGetArea_Shape = new RectangleLClass(
                centerXField - (radiusField + (lineThicknessField >> 1)), centerYField - (radiusField + (lineThicknessField >> 1)),
                (radiusField * 2) + lineThicknessField, (radiusField * 2) + lineThicknessField
            );
        }

        private void _recalcLineSegments() {
            var arcs = DrawingObjectBuilder.Circle2Segments(
                new PointL(centerXField, centerYField),
                radiusField,
                lineTypeField,
                lineThicknessField
            );
            this._arc_segments = arcs.ToArray();
            List<DrawingObjectBuilder.LineSegment> lines = new List<DrawingObjectBuilder.LineSegment>();
            foreach (var arc in this._arc_segments) {
                foreach (var seg in arc.ToLineSegments(SharedPointX, SharedPointY, SharedRadius)) {
                    lines.Add(seg);
                }
            }
            this._line_segments = lines.ToArray();
        }
        public DrawingObjectBuilder.ArcSegment[] GetArcSegments() {
            if (this._doRecalcLineSegments) {
                this._doRecalcLineSegments = false;
                this._recalcLineSegments();
            }
            return this._arc_segments;
        }
        public DrawingObjectBuilder.LineSegment[] GetLineSegments() {
            if (this._doRecalcLineSegments) {
                this._doRecalcLineSegments = false;
                this._recalcLineSegments();
            }
            return this._line_segments;
        }
        #endregion 追加オーバーライド
    }
}
#pragma warning restore 1591
