using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;
using Renrano.Type;
using ProtoBuf;
using System.Runtime.Serialization;

namespace Renrano.Data.PCB {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.4cept.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.4cept.com/2011/pcb", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContract(Namespace = "http://schemas.4cept.com/2011/pcb", Name = "ControlPoint")]
    [ProtoContract]
    public class ControlPoint : AbstractData {
        public override void Draw(IPCBDrawEngine engine, int layer, Renrano.Type.DrawState state) {
            engine.DrawControlPoint(this, state);
        }

        #region Others

        private Renrano.Type.ControlPointType controlPointTypeField;
        private long pointXField;
        private long pointYField;

        #endregion

        #region プロパティ
        
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.PCBItemType.BitType ItemTypeBit {
            get { return Renrano.Type.PCBItemType.BitType.ControlPoint; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.PCBItemType ItemType {
            get { return Renrano.Type.PCBItemType.Polygon; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.PCBObjectDRAreaType DRAreaType {
            get { return Renrano.Type.PCBObjectDRAreaType.None; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override ItemHandleType CanHandleTypes {
            get { return ItemHandleType.None; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointX {
            get { return PointX; }

            set { PointX = value; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedPointY {
            get { return PointY; }

            set { PointY = value; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public Renrano.Type.ControlPointType ControlPointType {
            get { return this.controlPointTypeField; }
            set { this.controlPointTypeField = value; }
        }

        #endregion プロパティ

        #region Methods (19)

        /// <summary>
        /// このインスタンスのクローンを生成します。
        /// </summary>
        /// <returns>このインスタンスのクローン</returns>
        public override AbstractData Clone(bool refreshID) {
            return new ControlPoint(refreshID ? Renrano.Utility.Identifier.IDManagerPCB.Instance.GetUniqueID() : ID, this.PointX, this.PointY, this.ControlPointType);
        }

        /// <summary>
        /// オブジェクトの占有エリアを算出
        /// </summary>
        /// <returns>オブジェクトの占有エリア</returns>
        public override RectangleLClass GetArea() {
            long sWidth = Utility.Converter.UnitConverterD.Mm2Du(0.1);

            RectangleLClass rectangle = new RectangleLClass(
                this.PointX - sWidth,
                this.PointY - sWidth,
                this.PointX + sWidth,
                this.PointY + sWidth
            );
            return rectangle;
        }

        /// <summary>
        /// オブジェクトの中心座標を取得する
        ///	</summary>
        /// <returns>オブジェクトの中心座標</returns>
        public override PointL CenterPoint() {
            return new PointL(PointX, PointY);
        }

        /// <summary>
        /// オブジェクトの中心座標を取得する
        ///	</summary>
        /// <returns>オブジェクトの中心座標</returns>
        public override PointLClass CenterPointClass() {
            return new PointLClass(PointX, PointY);
        }

        /// <summary>
        /// オブジェクトを指定した座標分移動する
        /// </summary>
        /// <param name="moveX">X方向変更値</param>
        /// <param name="moveY">Y方向変更値</param>
        public override void Move(long moveX, long moveY) {
            CachedMove(moveX, moveY);
            this.pointXField += moveX;
            this.pointYField += moveY;
        }

        /// <summary>
        /// オブジェクトを指定点を中心に回転する
        /// </summary>
        /// <param name="origin">中心座標</param>
        /// <param name="excludeInnerObjects">内包オブジェクトを除外する (デフォルトは除外しない)</param>
        /// <remarks>90度ごとの回転であること</remarks>
        public override void Rotate(PointL origin, bool excludeInnerObjects = false) {
            CachedRotate(origin);
            RotateObject(this, origin, EditTargets.Point);
        }

        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false) {
            CachedRotate(origin, angle);
            RotateObject(this, origin, EditTargets.Point, angle);
        }

        /// <summary>
        /// オブジェクトを指定軸で反転する
        /// </summary>
        /// <param name="origin">中心座標</param>
        /// <param name="excludeInnerObjects">内包オブジェクトを除外する (デフォルトは除外しない)</param>
        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false) {
            CachedMirror(origin);
            MirrorObject(this, origin, EditTargets.Point, false);
        }

        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false) {
            CachedMirrorVertical(origin);
            MirrorObject(this, origin, EditTargets.Point, true);
        }

        protected override void RecalcArea() {
            base.RecalcArea();
            _cachedGetArea_Shape = _cachedGetArea_Coordinate = GetArea();
        }

        public ControlPoint() {
        }
        #endregion

        #region コンストラクター

        /// <summary>
        /// 座標と種類を指定してコントロールポイントを作成
        /// </summary>
        /// <param name="pointX">X方向</param>
        /// <param name="pointY">Y方向</param>
        public ControlPoint(long pointX, long pointY, Renrano.Type.ControlPointType type) {
            PointX = pointX;
            PointY = pointY;
            ControlPointType = type;
        }

        /// <summary>
        /// 座標と種類を指定してコントロールポイントを作成
        /// </summary>
        /// <param name="pointX">X方向</param>
        /// <param name="pointY">Y方向</param>
        public ControlPoint(int id, long pointX, long pointY, Renrano.Type.ControlPointType type) : base(id) {
            PointX = pointX;
            PointY = pointY;
            ControlPointType = type;
        }
        #endregion

        #region キャッシュデータ
        /// <remarks/>
        [DataMember]
        public long PointX {
            get { return this.pointXField; }
            set {
                if(this.pointXField.Equals(value)) return;
                OnBeforePropertyChanged("PointX", this);
                this.pointXField = value;
                OnAfterPropertyChanged("PointX", this);
            }
        }
        
        /// <remarks/>
        [DataMember]
        public long PointY {
            get { return this.pointYField; }
            set {
                if(this.pointYField.Equals(value)) return;
                OnBeforePropertyChanged("PointY", this);
                this.pointYField = value;
                OnAfterPropertyChanged("PointY", this);
            }
        }
        #endregion
    }
}
