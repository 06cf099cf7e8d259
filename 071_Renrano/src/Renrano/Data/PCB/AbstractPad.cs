using Renrano.Type;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Utility.Extension;
using Renrano.Utility.Converter;
using Renrano.Utility.CSharp;
using System.Drawing;
using System.Windows.Documents;
using ProtoBuf;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// AbstractPadクラス（パッド構成属性クラス）
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ImitationPad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CustomPad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RectanglePad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OctagonPad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OblongPad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DonutPad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SquarePad))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RoundPad))]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [DataContract(Name = "AbstractPad", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [KnownType(typeof(ImitationPad))]
    [KnownType(typeof(CustomPad))]
    [KnownType(typeof(RectanglePad))]
    [KnownType(typeof(OctagonPad))]
    [KnownType(typeof(OblongPad))]
    [KnownType(typeof(DonutPad))]
    [KnownType(typeof(SquarePad))]
    [KnownType(typeof(RoundPad))]
    [ProtoContract]
    [ProtoInclude(66, typeof(ImitationPad))]
    [ProtoInclude(67, typeof(CustomPad))]
    [ProtoInclude(68, typeof(RectanglePad))]
    [ProtoInclude(69, typeof(OblongPad))]
    [ProtoInclude(70, typeof(DonutPad))]
    [ProtoInclude(71, typeof(SquarePad))]
    [ProtoInclude(72, typeof(RoundPad))]
    public abstract partial class AbstractPad : AbstractData
    {

        private int layerField;

        private string layerTypeField;

        private long offsetXField;

        private long offsetYField;

        #region テンポラリースタック関連
        // イメージの形状を変更する場合に、オフセットを上書きするクラス
        // 別スレッドで作業ができないように、Threadを使う
        public static StateCondition_withThreadLocal<PointL?> TempImitationOffset
            = new StateCondition_withThreadLocal<PointL?>(null, null);
        #endregion

        /// <summary>
        /// レイヤ番号
        /// </summary>
        [DataMember()]
        public int Layer
        {
            get
            {
                return this.layerField;
            }
            set
            {
                if ((this.layerField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("Layer", this);
                    this.layerField = value;
                    this.OnAfterPropertyChanged("Layer", this);
                }
            }
        }

        /// <summary>
        /// レイヤ種類
        /// </summary>
        [DataMember()]
        public string LayerType
        {
            get
            {
                return this.layerTypeField;
            }
            set
            {
                if (((this.layerTypeField == null)
                            || (this.layerTypeField.Equals(value) != true)))
                {
                    this.OnBeforePropertyChanged("LayerType", this);
                    this.layerTypeField = value;
                    this.OnAfterPropertyChanged("LayerType", this);
                }
            }
        }

        /// <summary>
        /// 形状に与えるX方向のオフセット値
        /// </summary>
        [DataMember()]
        public long OffsetX
        {
            get
            {
                return this.offsetXField;
            }
            set
            {
                if ((this.offsetXField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("OffsetX", this);
                    this.offsetXField = value;
                    this.OnAfterPropertyChanged("OffsetX", this);
                }
            }
        }

        /// <summary>
        /// 形状に与えるY方向のオフセット値
        /// </summary>
        [DataMember()]
        public long OffsetY
        {
            get
            {
                return this.offsetYField;
            }
            set
            {
                if ((this.offsetYField.Equals(value) != true))
                {
                    this.OnBeforePropertyChanged("OffsetY", this);
                    this.offsetYField = value;
                    this.OnAfterPropertyChanged("OffsetY", this);
                }
            }
        }

        /// <summary>
        /// 受け取ったパラメータとアイテム固有のオフセットを足したThermalVectorを返す
        /// </summary>
        public abstract Vectors GetThermalVectors(long airGap, long thermalSpokeThickness, long thermalSpokeAngle, bool isTwoConductor, long copperOutlineThickness);

        public AbstractPad() : base()
        {
        }

        /// <summary>
        /// id プロパティを持つコンストラクタ
        /// </summary>
        /// <param name="id"></param>
        public AbstractPad(int id) : base(id)
        {
        }

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public override ItemHandleType CanHandleTypes
        {
            get
            {
                return ItemHandleType.Pad;
            }
        }

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public override PCBObjectDRAreaType DRAreaType
        {
            get
            {
                return PCBObjectDRAreaType.Padstack;
            }
        }

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public override long SharedOffsetX
        {
            get
            {
                if (TempImitationOffset.State != null)
                    return TempImitationOffset.State.Value.X;
                else
                    return OffsetX;
            }
            set
            {
                OffsetX = value;
            }
        }

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public override long SharedOffsetY
        {
            get
            {
                if (TempImitationOffset.State != null)
                    return TempImitationOffset.State.Value.Y;
                else
                    return OffsetY;
            }
            set
            {
                OffsetY = value;
            }
        }

        protected override void RecalcArea()
        {
            base.RecalcArea();
            _cachedGetArea_Shape = _cachedGetArea_Coordinate = GetClearanceVectors(Layer).GetArea();
        }

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public override long SharedPointX
        {
            set
            {
                if (ParentData != null)
                    ParentData.SharedPointX = value;
            }
            get
            {
                if (ParentData != null)
                    return ParentData.SharedPointX;
                else
                    return 0;
            }
        }

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public override long SharedPointY
        {
            set
            {
                if (ParentData != null)
                    ParentData.SharedPointY = value;
            }
            get
            {
                if (ParentData != null)
                    return ParentData.SharedPointY;
                else
                    return 0;
            }
        }

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public override int SharedLayer
        {
            set
            {
                Layer = value;
            }
            get
            {
                return Layer;
            }
        }

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public override string SharedLayerType
        {
            set
            {
                LayerType = value;
            }
            get
            {
                return LayerType;
            }
        }

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public override string SharedNetName
        {
            get
            {
                if (ParentData != null)
                    return ParentData.SharedNetName;
                else
                    return string.Empty;
            }
        }

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public override long SharedAngle
        {
            set
            {

            }
            get
            {
                if (ParentData != null)
                    return ParentData.SharedAngle;
                else
                    return 0;
            }
        }

        [ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [IgnoreDataMember()]
        public override bool SharedMirror
        {
            set
            {

            }
            get
            {
                return ParentData != null && ParentData.SharedMirror;
            }
        }

        public override IEnumerable<PointL> NetPoints => new PointL[] { CenterPoint() };

        /// <summary>
        /// 回転に伴うオフセット値（X＆Y）有無チェック
        /// 有:True
        /// 無:False
        /// </summary>
        public bool IsOffseted => OffsetX != 0 || OffsetY != 0;

        /// <summary>
        /// 物体の占める領域を取得する際には、この方法を用いる
        /// </summary>
        /// <returns>Rectangle</returns>
        public virtual RectangleL GetArea()
        {
            long halfDia = SharedDiameter / 2;
            return new RectangleL(-halfDia, -halfDia, SharedDiameter, SharedDiameter);
        }

        /// <summary>
        /// InnerLayersを考慮して判定をおこなう。
        /// </summary>
        /// <returns></returns>
        public virtual bool IsConnected() { return IsConnected(SharedLayer); }
        public virtual bool IsConnected(int layer, PCBEnvironment env = null)
        {
            if (ParentData == null)
                return false;
            if (ParentData.BelongDataCore == null && env == null)
                return false;

            if (ParentData.BelongDataCore != null)
            {
                env = ParentData.BelongDataCore.Environment;
            }
            if (Layer != layer)
            {
                if (Layer != -1)
                {
                    return false;
                }
                if (ParentData.ItemType == PCBItemType.PadStack
                    && ParentData.SharedInnerObjects.LayerNos.Contains(layer)
                    && ParentData.SharedInnerObjects.LayerObjects[layer].ContainsKey(LayerType))
                {
                    return false;
                }
            }

            //インナーパッド可視化が有効な場合、トップレイヤからボトムレイヤまでを接続状態とみなす。
            if (env != null && env.DesignRule.VisibleInnerPad)
            {
                return ParentData.GetLayerLength().In(layer);
            }

            //インナーパッド可視化が無効また環境がない場合、指定したレイヤに接続しているかを確認する。
            int[] connectedInnerLayers = (ParentData as PadStack).ConnectedInnerLayers;
            foreach (int num in connectedInnerLayers)
            {
                if (num == layer)
                {
                    return true;
                }
            }
            return false;
        }

        public bool IsTopBottomLayer(int layer_no)
        {
            if (!(this.ParentData is ViaStack))
            {
                return layer_no == 1 || layer_no == 255;
            }
            LayerLength layerLength = this.ParentData.GetLayerLength();
            if (layer_no != layerLength.Type1)
            {
                return layer_no == layerLength.Type2;
            }
            return true;
        }
        /// <summary>
        /// CoverWholeを使用したい場合、方法によって引数が変わるためオーバーライドが必要
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public virtual bool CoverWhole(AbstractPad other) { return false; }

        #region IｖectorsList
        /// <summary>
        /// 当たり判定の対象となるベクター情報のリストを返す
        /// ただし、中に何もはいっていないベクターは除く
        /// (リングパッドの中抜きで両方のVectorsにアウトラインが存在しない場合、CollisionCheckが暴走するため)
        /// </summary>
        /// <param name="layer"></param>
        /// <returns></returns>
        public List<IVectors> GetHitCheckVectorsList(int layer)
        {
            List<IVectors> IVectors = new List<IVectors>();
            foreach (Vectors item in this.GetClosedClearanceVectors(layer))
                IVectors.Add(item);

            if (IVectors.Count == 1 && IVectors[0].Outlines.Count == 0)
                return new List<IVectors>();
            else
                return IVectors;
        }
        #endregion

        #region ポリゴン変換
        /// <summary>
        /// ポリゴンに変換したものをリストで取得
        /// </summary>
        /// <returns></returns>
        public List<Polygon> ToPolygons()
        {
            var polygons = new List<Polygon>();
            foreach (var item in GetClosedClearanceVectors(Layer))
            {
                var polygon = new Polygon(Layer, LayerType)
                {
                    PathVertexes = new Renrano.Utility.Collection.RaiseEventList<AbstractPathVertex>(),
                };
                polygon.PathVertexes.AddRange(item.ToPathVertex(true));
                polygons.Add(polygon);
            }
            return polygons;
        }
        #endregion
        /// <summary>
        /// Vectorsのレイヤ内で、SharedLayerを参照してGetClearanceVectorsを実行
        /// </summary>
        /// <returns></returns>
        public virtual Vectors GetClearanceVectors()
        {
            return GetClearanceVectors(Layer);
        }
        public override void Move(long moveX, long moveY)
        {
            CachedMove(moveX, moveY);
        }
        public override void Rotate(PointL origin, bool excludeInnerObjects = false)
        {
            CachedRotate(origin);
            RotateObject(this, origin, new EditTargets[] { EditTargets.Angle });
        }
        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false)
        {
            CachedRotate(origin, angle);
            RotateObject(this, origin, new EditTargets[] { EditTargets.Angle }, angle);
        }
        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            var target = dontMirrorInnerLayers ? new EditTargets[] { EditTargets.Angle } : new EditTargets[] { EditTargets.Angle, EditTargets.Layer };
            MirrorObject(this, origin, target, false);
        }
        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false)
        {
            MirrorObject(this, origin, new EditTargets[] { EditTargets.Angle, EditTargets.Layer }, true);
        }
        public override PCBElectricalClearanceType GetClearanceType(int layer)
        {
            if (ParentData != null)
                return ParentData.GetClearanceType(layer);
            else
                return base.GetClearanceType(layer);
        }

        public override PCBSameNetClearanceType GetSameNetClearanceType(int layer)
        {
            if (ParentData != null)
                return ParentData.GetSameNetClearanceType(layer);
            else
                return base.GetSameNetClearanceType(layer);
        }
    }
    public class IVectorsList : List<IVectors>
    {
        public IVectorsList()
        { }
        public IVectorsList(List<Vectors> vectors)
        {
            foreach (Vectors item in vectors)
            {
                Add(item);
            }
        }
    }

    public class VectorMarkTable
    {
        public static List<AbstractVector> GetVectorDatas(DrillMarkType type, long size)
        {
            List<AbstractVector> result = new List<AbstractVector>();                                   // Vector収納領域
            long halfsize = size / 2;                                                                   // size/2
            long quartersize = size / 4;                                                                // size/4
            double sin45 = Math.Sin(UnitConverterD.Degree2Radian(45.0));                                // sin45°
            long skewcrosssize = (long)(halfsize * sin45);                                              // (size/2) x (sin45°)
            double sin210 = Math.Sin(UnitConverterD.Degree2Radian(210.0));                              // sin210°
            double cos210 = Math.Cos(UnitConverterD.Degree2Radian(210.0));                              // cos210°
            long diamondsize = halfsize + (long)(halfsize * cos210);                                    // (newX) =  (size/2) + (size/2) x (cos210°) 
            long triangleHeightPos = halfsize + (long)(halfsize * sin210);                              // (newY) =  (size/2) + (size/2) x (sin210°) 
            // Circle
            if (type.EqualsAny(DrillMarkType.Circle, DrillMarkType.CircleCross, DrillMarkType.CircleSkewCross, DrillMarkType.CircleTriangle, DrillMarkType.CircleSquare))
            {
                result.Add(new VectorCircle(halfsize, halfsize, halfsize));
            }
            // Square
            if (type.EqualsAny(DrillMarkType.Square, DrillMarkType.SquareCross, DrillMarkType.SquareSkewCross, DrillMarkType.SquareDiamond, DrillMarkType.CircleSquare))
            {
                result.Add(new VectorLine(0L, 0L, size, 0L));
                result.Add(new VectorLine(size, 0L, size, size));
                result.Add(new VectorLine(size, size, 0L, size));
                result.Add(new VectorLine(0L, size, 0L, 0L));
            }
            // Diamond
            if (type.EqualsAny(DrillMarkType.Diamond, DrillMarkType.DiamondCross, DrillMarkType.DiamondSkewCross, DrillMarkType.SquareDiamond))
            {
                result.Add(new VectorLine(halfsize, size, 0L, halfsize));
                result.Add(new VectorLine(0L, halfsize, halfsize, 0L));
                result.Add(new VectorLine(halfsize, 0L, size, halfsize));
                result.Add(new VectorLine(size, halfsize, halfsize, size));
            }
            // Triangle
            if (type.EqualsAny(DrillMarkType.Triangle, DrillMarkType.CircleTriangle))
            {
                result.Add(new VectorLine(halfsize, size, diamondsize, triangleHeightPos));
                result.Add(new VectorLine(diamondsize, triangleHeightPos, size - diamondsize, triangleHeightPos));
                result.Add(new VectorLine(size - diamondsize, triangleHeightPos, halfsize, size));

            }
            // Cross
            if (type.EqualsAny(DrillMarkType.Cross, DrillMarkType.CircleCross, DrillMarkType.SquareCross, DrillMarkType.DiamondCross))
            {
                result.Add(new VectorLine(halfsize, 0L, halfsize, size));
                result.Add(new VectorLine(0L, halfsize, size, halfsize));
            }
            // CircleSkewCross
            if (type.EqualsAny(DrillMarkType.CircleSkewCross))
            {
                long skewSize = halfsize - skewcrosssize;
                result.Add(new VectorLine(skewSize, skewSize, size - skewSize, size - skewSize));
                result.Add(new VectorLine(skewSize, size - skewSize, size - skewSize, skewSize));
            }
            // SkewCross
            if (type.EqualsAny(DrillMarkType.SkewCross, DrillMarkType.SquareSkewCross))
            {
                result.Add(new VectorLine(0L, 0L, size, size));
                result.Add(new VectorLine(0L, size, size, 0L));
            }
            // DiamondSkewCross
            if (type.EqualsAny(DrillMarkType.DiamondSkewCross))
            {
                long diamondSkewSize = quartersize;
                result.Add(new VectorLine(diamondSkewSize, diamondSkewSize, size - diamondSkewSize, size - diamondSkewSize));
                result.Add(new VectorLine(diamondSkewSize, size - diamondSkewSize, size - diamondSkewSize, diamondSkewSize));
            }
            // HourGlass
            if (type.Equals(DrillMarkType.HourGlass))
            {
                result.Add(new VectorLine(0L, 0L, size, 0L));
                result.Add(new VectorLine(size, 0L, 0L, size));
                result.Add(new VectorLine(0L, size, size, size));
                result.Add(new VectorLine(size, size, 0L, 0L));
            }
            // BowTie
            if (type.Equals(DrillMarkType.BowTie))
            {
                result.Add(new VectorLine(0L, 0L, 0L, size));
                result.Add(new VectorLine(0L, size, size, 0L));
                result.Add(new VectorLine(size, 0L, size, size));
                result.Add(new VectorLine(size, size, 0L, 0L));
            }

            return result;
        }
    }
}
