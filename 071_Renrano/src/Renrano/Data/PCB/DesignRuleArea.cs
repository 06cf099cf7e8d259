using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Identifier;
using ProtoBuf;
using Renrano.Utility.Extension;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// 内層の回路面情報を扱うモデルを表現するクラスです。
    /// </summary>
    /// <version version="1.2.16">このクラスは、このバージョンから利用可能です。</version>
    [GeneratedCode("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://schemas.pcb.example/2011/pcb")]
    [XmlRoot(Namespace = "http://schemas.pcb.example/2011/pcb", IsNullable = true)]
    [DataContract(Name = "DesignRuleArea", Namespace = "http://schemas.pcb.example/2011/pcb")]
    [ProtoContract()]
    public class DesignRuleArea:AbstractVoid
    {
        // XML bindable property members
        private int layerField;
        private string areaNameField;

        /// <summary>
        /// このオブジェクトのハッシュを作成します。
        /// </summary>
        /// <returns>ハッシュ</returns>
        public override EntityHash CreateHash()
        {
            // ヘッダ項目を作ります。
            string s_head = "designRuleArea:layer={0},layerType={1}, paths={2}";
            List<string> lst_temp = new List<string>();
            foreach (var path in PathVertexes)
            {
                lst_temp.Add(path.CreateHash().Name);
            }
            // パス情報を取得します。
            string s_path = string.Join(",", lst_temp.ToArray());
            // ヘッダ文字列を作成します。
            string s = string.Format(s_head, Layer, "DesignRule", s_path);
            string ss = s;
            return new EntityHash { Name = ss, SortKey = s };
        }

        /// <summary>
        /// 指定された領域名を持つDesignRuleAreaクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="areaName">領域名</param>
        /// <param name="layer">レイヤ番号</param>
        public DesignRuleArea(string areaName, int layer)
        {
            AreaName = areaName;
            Layer = layer;
        }

        /// <summary>
        /// 指定されたIDと領域名を持つDesignRuleAreaクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="id">配線ID</param>
        /// <param name="areaName">領域名</param>
        /// <param name="layer">レイヤ番号</param>
        public DesignRuleArea(int id,string areaName, int layer) : base(id)
        {
            AreaName = areaName;
            Layer = layer;
        }

        /// <summary>
        /// baseVoidの値を使用して、DesignRuleAreaクラスの新しいインスタンスを初期化します
        /// </summary>
        /// <param name="baseVoid">コピー用の値</param>
        public DesignRuleArea(AbstractVoid baseVoid):base(baseVoid)
        {

        }
        /// <summary>
        /// (内部処理用) ビット値のデータ形式を取得します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType.BitType ItemTypeBit { get { return PCBItemType.BitType.DesignRuleArea; } }

        /// <summary>
        /// このオブジェクトのデータ形式を取得します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override PCBItemType ItemType { get { return PCBItemType.DesignRuleArea; } }

        /// <summary>
        /// この図形を構成する代表点のレイヤー番号を設定・取得します。(内部処理用)
        /// </summary>
        /// <value>この図形を構成する代表点のレイヤー番号</value>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override int SharedLayer
        {
            get => Layer;
            set => Layer = value;
        }

        /// <summary>
        /// この図形を構成する代表点のレイヤータイプを設定・取得します。(内部処理用)
        /// </summary>
        /// <value>この図形を構成する代表点のレイヤータイプ</value>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedLayerType
        {
            get => "DesignRule";
            set { }
        }

        /// <summary>
        /// (内部処理用)この図形の代表点の領域名を取得・設定します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override string SharedAreaName
        {
            get => string.IsNullOrEmpty(AreaName) ? string.Empty : AreaName;
            set => AreaName = value;
        }

        /// <summary>
        /// (内部処理用) この図形クラスの半径を設定・取得します。
        /// </summary>
        [ProtoIgnore]
        [XmlIgnore]
        [IgnoreDataMember]
        public override long SharedRadius
        {
            get => _is_circle() ? SharedPathVertexes.FirstOrDefault()?.SharedRadius ?? 0 : 0;
            set => SetRadius(value, true);
        }

        /// <summary>
        /// この図形クラスに対応するレイヤ情報を取得します。
        /// </summary>
        public override LayerLength GetLayerLength()
        {
            return Layer == 0 ? new LayerLength(1, 255) : new LayerLength(layerField, layerField);
        }

        /// <summary>
        /// (内部処理用) この図形クラスを複製します。
        /// </summary>
        /// <param name="refreshID">IDを更新するかを設定・取得します。</param>
        public override AbstractData Clone(bool refreshID)
        {
            var id = refreshID ? IDManagerPCB.Instance.GetUniqueID() : ID;
            var result = new DesignRuleArea(id, AreaName, Layer) { BelongDataCore = BelongDataCore };
            // パスの複製を行います。
            foreach (var path in SharedPathVertexes)
            {
                result.SharedPathVertexes.Add(path.Clone());
            }
            return result;
        }

        /// <summary>
        /// (内部処理用) この図形の半径をプロパティから設定します。
        /// </summary>
        /// <param name="radius">半径</param>
        /// <param name="recalcStartEndPoint">始点と終点の再設定を行うかを指定・取得します。</param>
        public override void SetRadius(long radius, bool recalcStartEndPoint)
        {
            if (SharedPathVertexes == null) return;
            foreach (var path in SharedPathVertexes)
            {
                path.SetRadius(radius, recalcStartEndPoint);
            }
        }

        /// <summary>
        /// このインスタンスのフィールドを、指定したAbstractDataオブジェクトからコピーします。
        /// このメソッドは、引数がDesignRuleAreaオブジェクトの場合に実行する作業以外は
        /// AbstractVoidクラスのメソッドから呼び出されます。
        /// </summary>
        /// <param name="other">コピー元のオブジェクトです。</param>
        public override void CopyPropertyFrom(AbstractData other)
        {
            base.CopyPropertyFrom(other);
            if (other is DesignRuleArea) AreaName = other.SharedAreaName;
        }

        public DesignRuleArea() { }

        /// <summary>
        /// レイヤ番号を設定・取得します。
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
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
        /// 領域名を設定・取得します。
        /// </summary>
        [DataMember]
        public string AreaName
        {
            get => areaNameField;
            set
            {
                if (areaNameField == null || areaNameField.Equals(value) != true)
                {
                    OnBeforePropertyChanged(nameof(AreaName), this);
                    areaNameField = value;
                    OnAfterPropertyChanged(nameof(AreaName), this);
                }
            }
        }
    }
}
