using System.Collections.Generic;
using System.Xml.Serialization;
using Renrano.Data.Interface;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{

#pragma warning disable CA1416

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [ProtoBuf.ProtoContractAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlInclude(typeof(ThermalLine))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ThermalLine))]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Line", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoIncludeAttribute(94, typeof(ThermalLine))]
    public class Line : AbstractLayerData, Renrano.Data.Interface.IClearanceBasedGeometryPolygonGenerator, Renrano.Data.Interface.IGetableAsLineParameter, Renrano.Data.Interface.IGetableCenterLine, Renrano.Data.Interface.ILine, Renrano.Data.Interface.IVectorData, Renrano.Data.Interface.IFilmGenerator
    {
        #region Fields
        private long startPointXField;
        private long startPointYField;
        private long endPointXField;
        private long endPointYField;
        private long lineThicknessField;
        private string lineTypeField;

        [ProtoBuf.ProtoIgnore][XmlIgnore][System.Runtime.Serialization.IgnoreDataMember]
        private Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment[] _line_segments;
        #endregion

        #region Events, Actions, Handlers
        #endregion

        #region Imports & Variables
        public bool IsValid => LineThickness == 0 ? false : true;
        #endregion

        #region Main Functions

        #endregion

        #region Functions
        /// <summary>
        /// 与えられたクリアランスに対して、クリアランス領域を表す <see cref="GeometryPolygon"/> を生成する。
        /// </summary>
        /// <param name="clearance">クリアランス値</param>
        /// <returns>生成された GeometryPolygon</returns>
        public GeometryPolygon GenerateClearanceBasedGeometryPolygon(long clearance) => GeometryPolygon.Create(new ShapePolygonizer().ToLinePolygon((IGetableAsLineParameter)this, clearance));

        /// <summary>
        /// 与えられたインスタンスと同じ始点・終点を持つかどうか判定する（始点終点が逆の場合も真が返る）<br />
        /// 値・バリューオブジェクト型のようなプロパティのみ判定
        /// </summary>
        public bool IsSameOrigine(AbstractData obj) => new PadFilmGenerator(this).IsSameOrigine(obj);
        public object GetOriginPadStack() => this;
        public System.Collections.Generic.IEnumerable<GeometryPolygon> GenerateFilm() => new PadFilmGenerator(this).GenerateFilm();


        System.Drawing.PointL Interface.IGetableAsLineParameter.StartPoint => GetStartPoint();
        System.Drawing.PointL Interface.IGetableAsLineParameter.EndPoint => GetEndPoint();
        long Interface.IGetableAsLineParameter.Thickness => SharedLineThickness;

        /// <summary>
        /// 中心の線（内部に主要な図形が収められているベクトル図形）を取得する。
        /// </summary>
        /// <returns>中心の線（内部に主要な図形が収められているベクトル図形）</returns>
        public AbstractVector GetCenterLine() => new VectorLine(StartPointX, StartPointY, EndPointX, EndPointY);

        /// <summary>
        /// オブジェクトのハッシュ値を求める。値に変更のない複製を行った場合でもこのハッシュ値は一致しなければならない(そのための独自実装)
        /// </summary>
        /// <returns></returns>
        public override EntityHash CreateHash()
        {
            var template = $"line:startPointX={{0}},startPointY={{1}},endPointX={{2}},endPointY={{3}},thickness={{4}},LineType={{5}},layer={{6}},layerType={{7}}";

            var startPointXHash = startPointXField.HashFloor();
            var startPointYHash = startPointYField.HashFloor();
            var endPointXHash = endPointXField.HashFloor();
            var endPointYHash = endPointYField.HashFloor();

            var hash_not_skipped = string.Format(template, startPointXHash, startPointYHash, endPointXHash, endPointYHash, lineThicknessField, lineTypeField, Layer, LayerType);

            //下限ハッシュ化をすると始点終点が逆の場合にハッシュ値が変わるので、始点,終点を逆転した場合にも反応するように
            var is_reversed = false;
            if (startPointXHash > endPointXHash)
                is_reversed = true;
            else if (startPointXHash == endPointXHash && startPointYHash > endPointYHash)
                is_reversed = true;

            var hash_skipped = hash_not_skipped;
            if (is_reversed)
            {
                hash_skipped = string.Format(template, endPointXHash, endPointYHash, startPointXHash, startPointYHash, lineThicknessField, lineTypeField, Layer, LayerType);
            }

            var hash = default(EntityHash);
            hash.Name = hash_skipped;
            hash.SortKey = hash_not_skipped;
            return hash;
        }

        private long _reservedBreathCount = -2;
        protected override void EntityBaseInitialized()
        {
            base.EntityBaseInitialized();
            _line_segments = [];
            _reservedBreathCount = -2;
        }

        [System.Runtime.Serialization.OnDeserialized]
        private void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
            _line_segments = [];
            _reservedBreathCount = -2;
        }

        #endregion

        public override void Draw(IPCBDrawEngine engine, int layer, Renrano.Type.DrawState state)
        {
            engine.DrawLines([this], state);
        }
        #region Require Constructors

        public Line()
        {
        }

        /// <summary>
        /// 2つの座標から線分を生成する。
        /// </summary>
        /// <param name="start_point">始点</param>
        /// <param name="end_point">終点</param>
        /// <param name="line_type">線分の種類</param>
        /// <param name="linethickness">線幅</param>
        /// <param name="layer">線分が属する層</param>
        /// <param name="layer_type">線分が属する層の種類</param>
        public Line(System.Drawing.PointL start_point, System.Drawing.PointL end_point, Renrano.Type.LineType line_type, long linethickness, int layer, System.String layer_type) : this(start_point.X, start_point.Y, end_point.X, end_point.Y, line_type, linethickness, layer, layer_type)
        {
        }

        /// <summary>
        /// 4つのパラメータから線分を生成する
        /// </summary>
        /// <param name="startPointX">始点のx座標</param>
        /// <param name="startPointY">始点のy座標</param>
        /// <param name="endPointX">終点のx座標</param>
        /// <param name="endPointY">終点のy座標</param>
        /// <param name="lineType">線分の種類</param>
        /// <param name="linethickness">線幅</param>
        /// <param name="layer">線分が属する層</param>
        /// <param name="layerType">線分が属する層の種類</param>
        public Line(long startPointX, long startPointY, long endPointX, long endPointY, Renrano.Type.LineType lineType, long linethickness, int layer, System.String layerType)
        {
            SharedStartPointX = startPointX;
            SharedStartPointY = startPointY;
            SharedEndPointX = endPointX;
            SharedEndPointY = endPointY;
            SharedLineType = lineType;
            LineThickness = linethickness;
            Layer = layer;
            LayerType = layerType;
        }

        /// <summary>
        /// ID・始点・終点・線の種類・線幅・線分が属する層を指定して線分を生成する
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="startPointX">始点のx座標</param>
        /// <param name="startPointY">始点のy座標</param>
        /// <param name="endPointX">終点のx座標</param>
        /// <param name="endPointY">終点のy座標</param>
        /// <param name="lineType">線分の種類</param>
        /// <param name="linethickness">線幅</param>
        /// <param name="layer">線分が属する層</param>
        /// <param name="layerType">線分が属する層の種類</param>
        public Line(int id, long startPointX, long startPointY, long endPointX, long endPointY, Renrano.Type.LineType lineType, long linethickness, int layer, System.String layerType) : base(id)
        {
            SharedStartPointX = startPointX;
            SharedStartPointY = startPointY;
            SharedEndPointX = endPointX;
            SharedEndPointY = endPointY;
            SharedLineType = lineType;
            LineThickness = linethickness;
            Layer = layer;
            LayerType = layerType;
        }

        #endregion Require Constructors

        #region Properties

        [System.Runtime.Serialization.DataMember]
        public long StartPointX
        {
            get => startPointXField;
            set
            {
                if (startPointXField.Equals(value))
                    return;
                OnBeforePropertyChanged("StartPointX", this);
                startPointXField = value;
                OnAfterPropertyChanged("StartPointX", this);
            }
        }

        [System.Runtime.Serialization.DataMember]
        public long StartPointY
        {
            get => startPointYField;
            set
            {
                if (startPointYField.Equals(value))
                    return;
                OnBeforePropertyChanged("StartPointY", this);
                startPointYField = value;
                OnAfterPropertyChanged("StartPointY", this);
            }
        }

        [System.Runtime.Serialization.DataMember]
        public long EndPointX
        {
            get => endPointXField;
            set
            {
                if (endPointXField.Equals(value))
                    return;
                OnBeforePropertyChanged("EndPointX", this);
                endPointXField = value;
                OnAfterPropertyChanged("EndPointX", this);
            }
        }

        [System.Runtime.Serialization.DataMember]
        public long EndPointY
        {
            get => endPointYField;
            set
            {
                if (endPointYField.Equals(value))
                    return;
                OnBeforePropertyChanged("EndPointY", this);
                endPointYField = value;
                OnAfterPropertyChanged("EndPointY", this);
            }
        }

        [System.Runtime.Serialization.DataMember]
        public long LineThickness
        {
            get => lineThicknessField;
            set
            {
                if (lineThicknessField.Equals(value))
                    return;
                OnBeforePropertyChanged("LineThickness", this);
                lineThicknessField = value;
                OnAfterPropertyChanged("LineThickness", this);
            }
        }

        [System.Runtime.Serialization.DataMember]
        public string LineType
        {
            get => lineTypeField;
            set
            {
                if (lineTypeField != null && lineTypeField.Equals(value))
                    return;
                OnBeforePropertyChanged("LineType", this);
                lineTypeField = value;
                OnAfterPropertyChanged("LineType", this);
            }
        }

        #endregion

        #region SharedProperties

        /// <summary>
        /// (<see cref="Type.PCBItemType.Line"/>に対応する)ビットタイプを取得する。
        /// </summary>
        [XmlIgnore][ProtoBuf.ProtoIgnore][System.Runtime.Serialization.IgnoreDataMember]
        public override Type.PCBItemType.BitType ItemTypeBit => Type.PCBItemType.BitType.Line;

        /// <summary>
        /// アイテムの種類を取得する
        /// </summary>
        [XmlIgnore][ProtoBuf.ProtoIgnore][System.Runtime.Serialization.IgnoreDataMember]
        public override Type.PCBItemType ItemType => Type.PCBItemType.Line;

        /// <summary>
        /// DRAreaTypeが直線かどうかを取得する
        /// </summary>
        /// <value>自身が直線の場合はtrue,それ以外の場合はfalse</value>
        [XmlIgnore][ProtoBuf.ProtoIgnore][System.Runtime.Serialization.IgnoreDataMember]
        public override bool IsLineShape => true;

        /// <summary>
        /// DRAreaTypeを取得する
        /// </summary>
        [XmlIgnore][ProtoBuf.ProtoIgnore][System.Runtime.Serialization.IgnoreDataMember]
        public override Type.PCBObjectDRAreaType DRAreaType => Type.PCBObjectDRAreaType.Line;

        /// <summary>
        /// オブジェクトの選択状態で扱うことのできるハンドル一覧を<see cref="Type.ItemHandleType"/>で取得。
        /// </summary>
        [XmlIgnore][ProtoBuf.ProtoIgnore][System.Runtime.Serialization.IgnoreDataMember]
        public override Type.ItemHandleType CanHandleTypes => Type.ItemHandleType.Move | Type.ItemHandleType.ShortestPath | Type.ItemHandleType.Thickness;

        /// <summary>
        /// X座標(始点X座標)を表すプロパティ。
        /// </summary>
        [XmlIgnore][ProtoBuf.ProtoIgnore][System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedStartPointX
        {
            set => StartPointX = value;
            get => StartPointX;
        }

        /// <summary>
        /// Y座標(始点Y座標)を表すプロパティ。
        /// </summary>
        [XmlIgnore][ProtoBuf.ProtoIgnore][System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedStartPointY
        {
            set => StartPointY = value;
            get => StartPointY;
        }

        /// <summary>
        /// 終点X座標を表すプロパティ。
        /// </summary>
        [XmlIgnore][ProtoBuf.ProtoIgnore][System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedEndPointX
        {
            set => EndPointX = value;
            get => EndPointX;
        }

        /// <summary>
        /// 終点Y座標を表すプロパティ。
        /// </summary>
        [XmlIgnore][ProtoBuf.ProtoIgnore][System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedEndPointY
        {
            set => EndPointY = value;
            get => EndPointY;
        }

        /// <summary>
        /// 線幅を表すプロパティ
        /// </summary>
        [XmlIgnore][ProtoBuf.ProtoIgnore][System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedLineThickness
        {
            set => LineThickness = value;
            get => LineThickness;
        }

        [XmlIgnore][ProtoBuf.ProtoIgnore][System.Runtime.Serialization.IgnoreDataMember]
        public override int SharedLayer
        {
            set => Layer = value;
            get => Layer;
        }

        [XmlIgnore][ProtoBuf.ProtoIgnore][System.Runtime.Serialization.IgnoreDataMember]
        public override Renrano.Type.LineType SharedLineType
        {
            set => LineType = value.ToString();
            get => Renrano.Type.LineType.Dictionary.ContainsKey(lineTypeField.ToStringOrEmpty()) ? Renrano.Type.LineType.Dictionary[lineTypeField] : base.SharedLineType;
        }
        [XmlIgnore][ProtoBuf.ProtoIgnore][System.Runtime.Serialization.IgnoreDataMember]
        public override bool SharedVisible
        {
            get
            {
                if (BelongDataCore == null)
                    return base.SharedVisible;

                var belongPhysicalLayer = BelongDataCore.Environment.LayerSetting.GetPhysicalLayer(Layer);
                if (belongPhysicalLayer == null || !belongPhysicalLayer.IsVisible)
                    return false;

                var layer = belongPhysicalLayer.GetLayer(LayerType);
                if (layer == null || !layer.SharedIsVisible)
                    return false;

                if (ParentData == null)
                    return true;
                if (ParentData.Breath == _reservedBreathCount)
                    return _reservedVisible;

                _reservedVisible = ParentData.SharedVisibleSilk || LayerType != "Silk";
                _reservedBreathCount = ParentData.Breath;
                return _reservedVisible;
            }
            set
            {
            }
        }
        bool _reservedVisible;
        #endregion
        /// <summary>
        /// 引数に与えられたbool値でIDを再生成するか指定した上で、線分を複製する。
        /// </summary>
        /// <param name="refreshID">IDを再生成するかのbool値</param>
        /// <returns>複製した線分</returns>
        public override AbstractData Clone(bool refreshID)
        {
            return new Data.PCB.Line(refreshID ? Utility.Identifier.IDManagerPCB.Instance.GetUniqueID() : ID, SharedStartPointX, SharedStartPointY, SharedEndPointX, SharedEndPointY, SharedLineType, LineThickness, Layer, LayerType)
            {
                BelongDataCore = BelongDataCore,
            };
        }

        /// <summary>
        /// 指定した層・クリアランスにあわせた、こちらに干渉しうる領域のデータ(ベクトル画像)を作成して返す。
        /// </summary>
        /// <returns>作成して返されるベクトル画像</returns>
        public override Data.PCB.Vectors GetClearanceVectors(int layer, long clearance)
        {
            return GetClearanceVectors(startPointXField, startPointYField, endPointXField, endPointYField, lineThicknessField, clearance); ;
        }

        /// <summary>
        /// この領域オブジェクトに対応するジオメトリオブジェクトを返します。
        /// </summary>
        public override Renrano.Utility.Pair<NetTopologySuite.Geometries.Geometry, long> ToGeometryWithoutThickness()
        {
            var linearRing = new NetTopologySuite.Geometries.Coordinate[] {
                new(StartPointX, StartPointY),
                new(EndPointX, EndPointY),
            };

            var geometry = Renrano.Data.PCB.Helper.GeoCalculator.Factory.CreateLineString(linearRing);

            return new Utility.Pair<NetTopologySuite.Geometries.Geometry, long>(geometry, LineThickness / 2);
        }

        /// <summary>
        /// 指定したポイントを始点と終点に、太さを幅として、クリアランス値を加えた長方形ベクトルを作って返す。
        /// </summary>
        /// <param name="startX">始点X座標</param>
        /// <param name="startY">始点Y座標</param>
        /// <param name="endX">終点X座標</param>
        /// <param name="endY">終点Y座標</param>
        /// <param name="thickness">直線の幅</param>
        /// <param name="clearance">クリアランス値</param>
        /// <returns></returns>
        public static Data.PCB.Vectors GetClearanceVectors(long startX, long startY, long endX, long endY, long thickness, long clearance)
        {
            Data.PCB.Vectors vectors = new Data.PCB.Vectors();

            var px = new long[4];
            var py = new long[4];

            var x = endX - startX;
            var y = endY - startY;
            var angle = Utility.Math.Instance.GetAngleOfRightAngledTriangle(0, 0, x, y);
            var r = thickness / 2 + clearance;
            var r2 = (long)(Utility.Math.ToCos(angle) * r);
            var r3 = (long)(Utility.Math.ToSin(angle) * r);

            px[3] = startX - r3;
            py[3] = startY + r2;
            px[2] = endX - r3;
            py[2] = endY + r2;
            px[1] = endX + r3;
            py[1] = endY - r2;
            px[0] = startX + r3;
            py[0] = startY - r2;

            if (thickness == 0 && clearance == 0)
            {
                vectors.Add(new VectorLine(px[0], py[0], px[1], py[1]));
                return vectors;
            }

            var r4 = (long)(thickness * 0.5 + clearance);

            vectors.Add(new VectorLine(px[0], py[0], px[1], py[1]));
            var arc1 = new VectorArc(endX, endY, r4,
                px[1], py[1], px[2], py[2], false);
            vectors.Add(arc1);
            vectors.Add(new VectorLine(px[2], py[2], px[3], py[3]));
            var arc2 = new VectorArc(startX, startY, r4,
                px[3], py[3], px[0], py[0], false);
            vectors.Add(arc2);

            long xmin, ymin, xmax, ymax;
            if (arc1.SharedPointX < arc2.SharedPointX)
            {
                xmin = arc1.SharedPointX - r;
                xmax = arc2.SharedPointX + r;
            }
            else
            {
                xmin = arc2.SharedPointX - r;
                xmax = arc1.SharedPointX + r;
            }
            if (arc1.SharedPointY < arc2.SharedPointY)
            {
                ymin = arc1.SharedPointY - r;
                ymax = arc2.SharedPointY + r;
            }
            else
            {
                ymin = arc2.SharedPointY - r;
                ymax = arc1.SharedPointY + r;
            }
            vectors.SetArea(new System.Drawing.RectangleLClass(xmin, ymin, xmax - xmin, ymax - ymin));

            return vectors;
        }

        /// <summary>
        /// この線に接続される点のコレクションを取得する。
        /// </summary>
        public override IEnumerable<System.Drawing.PointL> NetPoints => [GetStartPoint(), GetEndPoint()];

        public override string ToString()
        {
            return $"Line : sp={GetStartPoint()}, ep={GetEndPoint()}";
        }

        /// <summary>
        /// この線が有効なものであるかを返す。
        /// </summary>
        /// <returns>開始点と終了点が同じ結果になるラインはfalse</returns>
        public override bool IsValidData() => IsHaveLengthLine();

        /// <summary>
        /// この線をRoute型に変換して返す。
        /// </summary>
        /// <returns>作成されるRoute</returns>
        public Route ToRoute(string netname, int layer = -1)
        {
            if (layer == -1)
                layer = Layer;
            if (layer == 0)
                layer = 1;

            return new Route(
                netname,
                StartPointX,
                StartPointY,
                EndPointX,
                EndPointY,
                LineThickness,
                Renrano.Type.LineCapType.Circle,
                layer);
        }
        public override void ReTargetMultiSelect()
        {
            if (((ulong)HandleType).BitCount() <= 1)
                return;

            HandleType &= ~Renrano.Type.ItemHandleType.ShortestPath;
        }

        public override System.Drawing.PointL CenterPoint() => new System.Drawing.PointL(SharedStartPointX + ((SharedEndPointX - SharedStartPointX) >> 1), SharedStartPointY + ((SharedEndPointY - SharedStartPointY) >> 1));

        public override System.Drawing.PointLClass CenterPointClass() => new System.Drawing.PointLClass(SharedStartPointX + ((SharedEndPointX - SharedStartPointX) >> 1), SharedStartPointY + ((SharedEndPointY - SharedStartPointY) >> 1));

        public override void Move(long moveX, long moveY)
        {
            CachedMove(moveX, moveY);
            StartPointX += moveX;
            StartPointY += moveY;
            EndPointX += moveX;
            EndPointY += moveY;
        }

        public override void QuickMove(long moveX, long moveY)
        {
            CachedMove(moveX, moveY);

            startPointXField += moveX;
            startPointYField += moveY;
            endPointXField += moveX;
            endPointYField += moveY;
        }

        public override void Rotate(System.Drawing.PointL origin, bool excludeInnerObjects = false)
        {
            CachedRotate(origin);
            RotateObject(this, origin, [EditTargets.StartPoint, EditTargets.EndPoint]);
        }
        public override void Rotate(System.Drawing.PointL origin, long angle, bool excludeInnerObjects = false)
        {
            CachedRotate(origin, angle);
            RotateObject(this, origin, [EditTargets.StartPoint, EditTargets.EndPoint], angle);
        }

        public override void Mirror(System.Drawing.PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            CachedMirror(origin);
            MirrorObject(this, origin, [EditTargets.StartPoint, EditTargets.EndPoint], false);
        }

        public override void MirrorVertical(System.Drawing.PointL origin, bool excludeInnerObjects = false)
        {
            CachedMirrorVertical(origin);
            MirrorObject(this, origin, [EditTargets.StartPoint, EditTargets.EndPoint], true);
        }

        protected override void RecalcArea()
        {
            base.RecalcArea();
            {
                var sx = SharedStartPointX;
                var sy = SharedStartPointY;
                var ex = SharedEndPointX;
                var ey = SharedEndPointY;
                Renrano.Utility.Math.SwapArea(ref sx, ref sy, ref ex, ref ey);
                var coodinate = new System.Drawing.RectangleLClass(sx, sy, ex - sx, ey - sy);
                var margin = -(LineThickness / 2);
                _cachedGetArea_Coordinate = coodinate;
                coodinate = coodinate.ToMargin(margin, margin, margin, margin);
                _cachedGetArea_Shape = coodinate;
            }
        }

        /// <summary>
        /// DrawingObjectBuilder の計算結果を、少し加工したものを返します。<br></br>
        /// 薄線以外の場合は 円弧が返ります。
        /// </summary>
        public Renrano.Utility.Builder.DrawingObjectBuilder.LineSegment[] GetLineSegments()
        {
            if (_doRecalcLineSegments)
            {
                _doRecalcLineSegments = false;
                var startPoint = new System.Drawing.PointL(startPointXField, startPointYField);
                var endPoint = new System.Drawing.PointL(endPointXField, endPointYField);
                var lineTypeStr = SharedLineType.ToString();
                var seg = Renrano.Utility.Builder.DrawingObjectBuilder.Line2Segments(
                    start: startPoint,
                    end: endPoint,
                    linetype: lineTypeStr,
                    thickness: lineThicknessField);

                _line_segments = [.. seg];
            }
            return _line_segments;
        }

    }
#pragma warning restore CA1416
}
