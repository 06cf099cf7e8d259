using ProtoBuf;
using Renrano.Utility.Extension;
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.PCB {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.4cept.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.4cept.com/2011/pcb", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContract(Namespace = "http://schemas.4cept.com/2011/pcb", Name = "OctagonPad")]
    [ProtoContract]
    public class OctagonPad : RectanglePad {
        private long chamferLengthField;

        public override void Draw(IPCBDrawEngine engine, int layer, Renrano.Type.DrawState state) {
            engine.DrawPads(new AbstractPad[] { this }, state);
        }
            
        public OctagonPad(long width, long height, long chamferLength, long offsetX, long offsetY, int no, string layerType) : base(width, height, offsetX, offsetY, 0, no, layerType) {
            ChamferLength = chamferLength;
        }
        public OctagonPad(int id, long width, long height, long chamferLength, long offsetX, long offsetY, int no, string layerType) : base(id, width, height, offsetX, offsetY, 0, no, layerType) {
            ChamferLength = chamferLength;
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.PCBItemType.BitType ItemTypeBit {
            get { return Renrano.Type.PCBItemType.BitType.OctagonPad; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override Renrano.Type.PCBItemType ItemType {
            get { return Renrano.Type.PCBItemType.OctagonPad; }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedDiameter {
            get {
                // ここでは全体の幅を返す。
                return Width < Height ? Width : Height;
            }

            set {
                // ここでは無視。
            }
        }

        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedChamferLength {
            get { return ChamferLength; }

            set { ChamferLength = value; }
        }

        #region Methods (19)

        /// <summary>
        /// このインスタンスのクローンを生成します。
        /// </summary>
        /// <returns>このインスタンスのクローン</returns>
        public override AbstractData Clone(bool refreshID) {
            return new OctagonPad(refreshID ? Renrano.Utility.Identifier.IDManagerPCB.Instance.GetUniqueID() : ID, Width, Height, ChamferLength, OffsetX, OffsetY, Layer, LayerType) { BelongDataCore = BelongDataCore };
        }

        /// <summary>
        /// 幅・高さをUnit変換して表示用の文字列を取得
        /// </summary>
        /// <returns>"100㎛ * 100㎛"</returns>
        public override string ViewName(Renrano.Type.UnitType unit) {
            return $"{ Utility.Converter.UnitConverterD.Du2SomeUnit( unit, Width )} * { Utility.Converter.UnitConverterD.Du2SomeUnit( unit, Height ) }";
        }
        
        /// <summary>
        /// 指定した上下左右のクリアランスを付けたときのフラッドを返します
        /// </summary>
        /// <param name="layer">フラッドのレイヤー(この図形は使用しない)</param>
        /// <param name="clearance">クリアランスの値(Du単位)</param>
        /// <returns></returns>
        public override Vectors GetClearanceVectors( int layer, long clearance ) {
            Vectors ret = new Vectors();

            var withoutClearanceWidht = (long)(this.SharedWidth / 2);
            var withoutClearanceHeigth = (long)(this.SharedHeight / 2);
            var chamferLength = this.chamferLengthField;
                    
            /**
             * 最小ギャップがでかすぎると、法線が飛んでいって
             * 正常な座標に戻らないので、逆に拡散したりする。
             */
            chamferLength = withoutClearanceWidht < chamferLength ? withoutClearanceWidht : chamferLength;
            chamferLength = withoutClearanceHeigth < chamferLength ? withoutClearanceHeigth : chamferLength;

            var withoutClearanceRayWideLength = Math.Sqrt(2);
            var raySeedLength = clearance * withoutClearanceRayWideLength;
            var chamferReduction = chamferLength * withoutClearanceRayWideLength;

            var magicNumber = (long)(raySeedLength + chamferReduction / 2) - clearance;
            var seedOfPointLength = withoutClearanceWidht - magicNumber + clearance;
            var seedOfPointLengthY = withoutClearanceHeigth - magicNumber + clearance;
                        
            var basePoint = this.CenterPoint();

            int pointsLength = 8;
            PointL[] points = new PointL[pointsLength];
            points[0] = new PointL(basePoint.X - seedOfPointLength, basePoint.Y - withoutClearanceHeigth - clearance).ToMoveRotateMirrord(basePoint, OffsetX, OffsetY, SharedAngle, SharedMirror);
            points[1] = new PointL(basePoint.X + seedOfPointLength, basePoint.Y - withoutClearanceHeigth - clearance).ToMoveRotateMirrord(basePoint, OffsetX, OffsetY, SharedAngle, SharedMirror);
            points[2] = new PointL(basePoint.X + withoutClearanceWidht + clearance, basePoint.Y - seedOfPointLengthY).ToMoveRotateMirrord(basePoint, OffsetX, OffsetY, SharedAngle, SharedMirror);
            points[3] = new PointL(basePoint.X + withoutClearanceWidht + clearance, basePoint.Y + seedOfPointLengthY).ToMoveRotateMirrord(basePoint, OffsetX, OffsetY, SharedAngle, SharedMirror);
            points[4] = new PointL(basePoint.X + seedOfPointLength, basePoint.Y + withoutClearanceHeigth + clearance).ToMoveRotateMirrord(basePoint, OffsetX, OffsetY, SharedAngle, SharedMirror);
            points[5] = new PointL(basePoint.X - seedOfPointLength, basePoint.Y + withoutClearanceHeigth + clearance).ToMoveRotateMirrord(basePoint, OffsetX, OffsetY, SharedAngle, SharedMirror);
            points[6] = new PointL(basePoint.X - withoutClearanceWidht - clearance, basePoint.Y + seedOfPointLengthY).ToMoveRotateMirrord(basePoint, OffsetX, OffsetY, SharedAngle, SharedMirror);
            points[7] = new PointL(basePoint.X - withoutClearanceWidht - clearance, basePoint.Y - seedOfPointLengthY).ToMoveRotateMirrord(basePoint, OffsetX, OffsetY, SharedAngle, SharedMirror);

            for( int i = 0; i < pointsLength; i++ ) {
                var j = i.GetLoopInc(pointsLength);
                ret.Add(new VectorLine(points[i].X, points[i].Y, points[j].X, points[j].Y));
            }

            return ret;
        }
        
        /// <summary>
        /// 上下左右のクリアランスなしでのフラッドを返します
        /// </summary>
        /// <returns></returns>
        public override Vectors GetClearanceVectors() {
            return GetClearanceVectors(Layer, 0);
        }
        #endregion Methods

        #region プロパティ

        /// <summary>
        /// 角切り長
        /// </summary>
        [DataMember]
        public long ChamferLength {
            get { return this.chamferLengthField; }
            set {
                if(this.chamferLengthField.Equals(value)) return;
                OnBeforePropertyChanged("ChamferLength", this);
                this.chamferLengthField = value;
                OnAfterPropertyChanged("ChamferLength", this);
            }
        }
        #endregion

        #region コンストラクター
        public OctagonPad() {
            this.chamferLengthField = 200000000;
        }
        #endregion
    }
}
