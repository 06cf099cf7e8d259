using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// <para xml:lang="ja">線分を表現するクラスです。</para>
    /// <para xml:lang="en">VertexType class for LinePath.</para>
    /// </summary>
    /// <version version="1.2.16">This class is available since this version.</version>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.pcb.example/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.pcb.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute (Name="LinePathVertex", Namespace = "http://schemas.pcb.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute()]
    // ReSharper disable once CheckNamespace
    public class LinePathVertex : AbstractPathVertex
    {
        /// <summary>
        /// LinePathVertexクラスのハッシュコードを生成します。
        /// </summary>
        /// <returns>ハッシュコード</returns>
        public override EntityHash CreateHash()
        {
            string temp_v1 = $"linePath:x={xField.HashFloor()},y={yField.HashFloor()}";
            return new EntityHash { Name = temp_v1, SortKey = temp_v1 };
        }

        /// <summary>
        /// LinePathVertexの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="x">X座標</param>
        /// <param name="y">Y座標</param>
        public LinePathVertex(long x, long y)
        {
            xField = x;
            yField = y;
        }

        /// <summary>
        /// (内部処理用) この頂点の開始点のX座標を設定・取得します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedStartPointX
        {
            get { return X; }
            set { X = value; }
        }

        /// <summary>
        /// (内部処理用) この頂点の開始点のY座標を設定・取得します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedStartPointY
        {
            get { return Y; }
            set { Y = value; }
        }

        /// <summary>
        /// (内部処理用) この頂点の終了点のX座標を設定・取得します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedEndPointX
        {
            get { return X; }
            set { X = value; }
        }

        /// <summary>
        /// (内部処理用) この頂点の終了点のY座標を設定・取得します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedEndPointY
        {
            get { return Y; }
            set { Y = value; }
        }

        /// <summary>
        /// (内部処理用) この頂点のオブジェクトを指定された量移動します。
        /// </summary>
        /// <param name="moveX">X方向の移動量</param>
        /// <param name="moveY">Y方向の移動量</param>
        public override void Move(long moveX, long moveY)
        {
            X += moveX;
            Y += moveY;
        }

        /// <summary>
        /// (内部処理用) この頂点のオブジェクトを指定された量回転します。
        /// </summary>
        /// <param name="origin">回転の基準点</param>
        public override void Rotate(PointL origin)
        {
            var rotatePath = Renrano.Utility.Math.Instance.GetRotatedPoint(origin, xField, yField);
            X = rotatePath.X;
            Y = rotatePath.Y;
        }

        /// <summary>
        /// (内部処理用) この頂点のオブジェクトを指定された量回転します。
        /// </summary>
        /// <param name="origin">回転の基準点</param>
        /// <param name="rotateAngle">回転角度</param>
        public override void Rotate(PointL origin, long rotateAngle)
        {
            var rotatePath = Renrano.Utility.Math.Instance.GetRotatedPoint(origin, xField, yField, rotateAngle);
            X = rotatePath.X;
            Y = rotatePath.Y;
        }

        /// <summary>
        /// (内部処理用) この頂点のオブジェクトを鏡映反転します。
        /// </summary>
        /// <param name="origin">基準点</param>
        public override void Mirror(PointL origin)
        {
            var mirroredPath = Renrano.Utility.Math.Instance.GetMirroredPoint(origin, xField, yField);
            X = mirroredPath.X;
            Y = mirroredPath.Y;
        }

        /// <summary>
        /// (内部処理用) この頂点のオブジェクトを指定された基準点から鏡映反転します。
        /// </summary>
        /// <param name="origin">基準点</param>
        public override void MirrorVertical(PointL origin)
        {
            var mirroredPath = Renrano.Utility.Math.Instance.GetMirroredPointVertical(origin, xField, yField);
            X = mirroredPath.X;
            Y = mirroredPath.Y;
        }

        /// <summary>
        /// (内部処理用)この頂点の代表点のX座標を設定・取得します。
        /// </summary>
        /// <summary xml:lang="ja">(内部処理用)頂点の代表点のX座標を設定・取得します。</summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedPointX
        {
            get { return X; }
            set { X = value; }
        }

        /// <summary>
        /// (内部処理用)この頂点の代表点のY座標を設定・取得します。
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override long SharedPointY
        {
            get { return Y; }
            set { Y = value; }
        }

        /// <summary>
        /// 頂点のクローンを作成します。
        /// </summary>
        public override AbstractPathVertex Clone()
        {
            return new LinePathVertex(X, Y);
        }

        /// <summary>
        /// この頂点を文字列に変換します。
        /// </summary>
        /// <returns>変換された文字列</returns>
        public override string ToString()
        {
            return $"{nameof(LinePathVertex)} : {new PointL(SharedPointX, SharedPointY)}";
        }

        /// <summary>
        /// この頂点のシェイプから描画的縁点を左回転で列挙します。
        /// </summary>
        /// <returns>描画的縁点</returns>
        public override IEnumerable<PointL> GetRightPointsFromShape()
        {
            yield return GetPoint();
        }

        /// <summary>
        /// この頂点のシェイプから描画的縁点を右回転で列挙します。
        /// </summary>
        /// <returns>描画的縁点</returns>
        public override IEnumerable<PointL> GetLeftPointsFromShape()
        {
            yield return GetPoint();
        }

        /// <summary>
        /// この頂点を元に座標を生成します。
        /// </summary>
        /// <returns>生成した座標</returns>
        public PointL GetPoint()
        {
            PointL result;
            result.X = X;
            result.Y = Y;
            return result;
        }

        /// <summary>
        /// (内部処理用) この制御点の開始点とされる座標を返します。
        /// </summary>
        /// <returns>制御点の開始点とされる座標を示す構造体</returns>
        public override PointL GetStartPoint()
        {
            // PointLを組み立てて作成
            PointL result;
            result.X = X;
            result.Y = Y;

            return result;
        }

        /// <summary>
        /// (内部処理用) この制御点の終了点とされる座標を返します。
        /// </summary>
        /// <returns>制御点の終了点とされる座標を示す構造体</returns>
        public override PointL GetEndPoint()
        {
            // PointLを組み立てて作成
            PointL result;
            result.X = X;
            result.Y = Y;

            return result;
        }

        public LinePathVertex() { }

        private long xField;

        private long yField;

        /// <summary>
        /// 頂点のX座標を設定・取得します。
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long X
        {
            get
            {
                return this.xField;
            }
            set
            {
                if (!this.xField.Equals(value))
                {
                    this.OnBeforePropertyChanged("X", this);
                    this.xField = value;
                    this.OnAfterPropertyChanged("X", this);
                }
            }
        }

        /// <summary>
        /// 頂点のY座標を設定・取得します。
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public long Y
        {
            get
            {
                return this.yField;
            }
            set
            {
                if (!this.yField.Equals(value))
                {
                    this.OnBeforePropertyChanged("Y", this);
                    this.yField = value;
                    this.OnAfterPropertyChanged("Y", this);
                }
            }
        }
    }
}
