using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;
using Renrano.Type;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Identifier;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// サーマルラインを表すクラスです。
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [System.Xml.Serialization.XmlRoot(Namespace = "http://schemas.pcbdesign.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContract(Name = "ThermalLine", Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoBuf.ProtoContract]
    public class ThermalLine : Line, ILimitedPlaceableLayer
    {
        #region プロパティ
        /// <summary>
        /// ネット名を取得または設定します。
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string NetName
        {
            get { return this.netNameField; }
            set
            {
                if (this.netNameField != null && this.netNameField.Equals(value)) return;
                this.OnBeforePropertyChanged("NetName", this);
                this.netNameField = value;
                this.OnAfterPropertyChanged("NetName", this);
            }
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit
        {
            get { return PCBItemType.BitType.ThermalLine; }
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override PCBItemType ItemType
        {
            get { return PCBItemType.ThermalLine; }
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedNetName
        {
            get { return this.NetName; }
            set { this.NetName = value; }
        }

        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedDisplayNetName
        {
            get { return base.SharedDisplayNetName; }
            set { this.NetName = value; }
        }

        [System.Xml.Serialization.XmlElement("FillingShapeID")]
        [System.Runtime.Serialization.DataMember]
        public int FillingShapeID
        {
            get { return this.fillingShapeIDField; }
            set { this.fillingShapeIDField = value; }
        }
        #endregion


        #region コンストラクタ
        public ThermalLine()
        {
        }

        /// <summary>
        /// <paramref name="netName"/> で指定したネット名、始点、終点、<paramref name="layer"/>
        /// で指定したレイヤ番号で初期化します。
        /// </summary>
        /// <param name="netName">ネット名。</param>
        /// <param name="startPointX">始点X座標。</param>
        /// <param name="startPointY">始点Y座標。</param>
        /// <param name="endPointX">終点X座標。</param>
        /// <param name="endPointY">終点Y座標。</param>
        /// <param name="linethickness">線幅。</param>
        /// <param name="layer">レイヤ番号</param>
        public ThermalLine(string netName, long startPointX, long startPointY, long endPointX, long endPointY, long linethickness, int layer)
            : base(startPointX, startPointY, endPointX, endPointY, Renrano.Type.LineType.Solid, linethickness, layer, "Electric")
        {
            this.NetName = netName;
        }

        /// <summary>
        /// <paramref name="id"/> で指定したID、 <paramref name="netName"/> で指定したネット名、
        /// <paramref name="start"/> で指定した始点、<paramref name="end"/> で指定した終点、
        /// <paramref name="layer"/> で指定したレイヤ番号で初期化します。
        /// </summary>
        /// <param name="id">ID。</param>
        /// <param name="netName">ネット名。</param>
        /// <param name="startPointX">始点X座標。</param>
        /// <param name="startPointY">始点Y座標。</param>
        /// <param name="endPointX">終点X座標。</param>
        /// <param name="endPointY">終点Y座標。</param>
        /// <param name="linethickness">線幅。</param>
        /// <param name="layer">レイヤ番号</param>
        public ThermalLine(int id, string netName, long startPointX, long startPointY, long endPointX, long endPointY, long linethickness, int layer)
            : base(id, startPointX, startPointY, endPointX, endPointY, Renrano.Type.LineType.Solid, linethickness, layer, "Electric")
        {
            this.NetName = netName;
        }
        #endregion


        #region 複写
        /// <summary>
        /// このインスタンスの複製を作成します。
        /// </summary>
        public override AbstractData Clone(bool refreshID)
        {
            return new ThermalLine(refreshID ? IDManagerPCB.Instance.GetUniqueID() : this.ID, this.NetName, SharedStartPointX, SharedStartPointY, SharedEndPointX, SharedEndPointY, LineThickness, Layer) { BelongDataCore = BelongDataCore, FillingShapeID = FillingShapeID };
        }
        #endregion

        #region privateフィールド
        private string netNameField;
        private int fillingShapeIDField;
        #endregion

        #region ILimitedPlaceableLayer

        public bool IsPlaceableLayer()
        {
            return IsPlaceableLayer(Layer);
        }

        public static bool IsPlaceableLayer(int layer)
        {
            if (layer == 1 || layer == 255) //表面 
                return true;

            if (AbstractLayer.IsInnerLayer(layer)) //内層
                return true;

            return false;
        }


        #endregion


        #region IPCBTransfer変換
        /// <summary>
        /// 直線を移動します。
        /// </summary>
        /// <param name="moveX">X方向移動量。</param>
        /// <param name="moveY">Y方向移動量。</param>
        public void CompulsionMove(long moveX, long moveY)
        {
            base.Move(moveX, moveY);
        }

        /// <summary>
        /// 指定した原点を中心に直線を回転します。
        /// </summary>
        /// <param name="origin">原点。</param>
        public void CompulsionRotate(PointL origin)
        {
            base.Rotate(origin);
        }

        /// <summary>
        /// 指定した原点を中心に直線を指定した角度だけ回転します。
        /// </summary>
        /// <param name="origin">原点。</param>
        /// <param name="angle">角度。</param>
        public void CompulsionRotate(PointL origin, long angle)
        {
            base.Rotate(origin, angle);
        }

        /// <summary>
        ///指定した原点を中心に直線をミラーします。
        /// </summary>
        /// <param name="origin">原点。</param>
        public void CompulsionMirror(PointL origin)
        {
            base.Mirror(origin);
        }

        /// <summary>
        ///指定した原点を中心に直線をミラーします。
        /// </summary>
        /// <param name="origin">原点。</param>
        public void CompulsionMirrorVertical(PointL origin)
        {
            base.MirrorVertical(origin);
        }
        #endregion

        #region Override

        public override void Move(long moveX, long moveY)
        {
            // does nothing
        }

        public override void Rotate(PointL origin, bool excludeInnerObjects = false)
        {
            // does nothing
        }

        public override void Rotate(PointL origin, long angle, bool excludeInnerObjects = false)
        {
            // does nothing
        }

        public override void Mirror(PointL origin, bool excludeInnerObjects = false, bool dontMirrorInnerLayers = false)
        {
            // do nothing
        }

        public override void MirrorVertical(PointL origin, bool excludeInnerObjects = false)
        {
            // do nothing
        }

        public override PCBElectricalClearanceType GetClearanceType(int layer)
        {
            return PCBElectricalClearanceType.Route;
        }

        public override PCBSameNetClearanceType GetSameNetClearanceType(int layer)
        {
            return PCBSameNetClearanceType.Route;
        }

        ///<summary>銅箔面接続点を取得する</summary>
        public PointL GetCopperSidePoint()
        {
            return GetEndPoint();
        }

        ///<summary>パッド面接続点を取得する</summary>
        public PointL GetPadSidePoint()
        {
            return GetStartPoint();
        }

        public override void Draw(IPCBDrawEngine engine, int layer, DrawState state)
        {
            engine.DrawThermalLine(this, state);
        }
        #endregion

    }
}
