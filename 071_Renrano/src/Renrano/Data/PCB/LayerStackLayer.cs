using System;
using System.Collections.Generic;
using System.Linq;

namespace Renrano.Data.PCB
{
    /// <summary>
    /// 配置情報の層定義情報クラス
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "MountPointLayer", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContract()]
    public class MountPointLayer : EditableLayer
    {
        /// <summary>
        /// 部品実装レイヤ
        /// </summary>
        /// <remarks>デフォルトコンストラクタ。</remarks>
        public MountPointLayer() { }

        /// <summary>
        /// 共有名称
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override string SharedName
        {
            get
            {
                return LT_MOUNTPOINT;
            }
            set
            {
            }
        }
    }

    /// <summary>
    /// 配置情報の積層情報層クラス
    /// </summary>
    public class LayerStackLayer
    {
        /// <summary>
        /// 層No
        /// </summary>
        private int layerNumber;

        /// <summary>
        /// 層タイプ
        /// </summary>
        private string layerType;

        string innerType = string.Empty;

        /// <summary>
        /// 表示
        /// </summary>
        private string viewName;

        /// <summary>
        /// 層No
        /// </summary>
        public int LayerNumber
        {
            get
            {
                return this.layerNumber;
            }
            set
            {
                this.layerNumber = value;
            }
        }

        /// <summary>
        /// 層タイプ
        /// </summary>
        public string LayerType
        {
            get
            {
                return this.layerType;
            }
            set
            {
                this.layerType = value;
            }
        }

        /// <summary>
        /// 層タイプ
        /// </summary>
        public string InnerType
        {
            get
            {
                return this.innerType;
            }
            set
            {
                this.innerType = value;
            }
        }

        /// <summary>
        /// 表示
        /// </summary>
        public string ViewName
        {
            get
            {
                return this.viewName;
            }
            set
            {
                this.viewName = value;
            }
        }

        public static IEnumerable<LayerStackLayer> ToNormalizeLayerStackLayers(IEnumerable<LayerDef> layer_defs, LayerStack setting)
        {
            return layer_defs.Where(a => setting.ExsitLayer(a.LayerNo, a.LayerType)).Select(a => new LayerStackLayer(a.LayerNo, a.LayerType, setting));
        }

        public LayerStackLayer(int layer_number, string layer_type, LayerStack layer_setting) : this(layer_number, layer_type, layer_setting.ToViewName(layer_number, layer_type)) { }

        public LayerStackLayer(int layer_number, string layer_type, string view_name)
        {
            this.LayerNumber = layer_number;
            this.LayerType = layer_type;
            this.ViewName = view_name;
        }        

        public LayerStackLayer(int layer_number, string layer_type, string inner_type, LayerStack layer_setting) : this(layer_number, layer_type, inner_type, layer_setting.ToViewName(layer_number, layer_type, inner_type)) { }

        public LayerStackLayer(int layer_number, string layer_type, string inner_type, string view_name)
        {
            this.LayerNumber = layer_number;
            this.LayerType = layer_type;
            this.InnerType = inner_type;
            this.ViewName = view_name;
        }

        public LayerDef ToSetting()
        {
            var ret = new LayerDef();
            ret.LayerNo = this.LayerNumber;
            ret.LayerType = this.LayerType;
            return ret;
        }

        #region Object Override

        /// <summary>
        /// ハッシュコードの取得
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return LayerNumber.GetHashCode() ^ LayerType.GetHashCode() ^ InnerType.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var layer = obj as LayerStackLayer;
            if (layer == null)
            {
                return false;
            }
            if (layer.LayerNumber != this.LayerNumber)
            {
                return false;
            }
            if (layer.LayerType != this.LayerType)
            {
                return false;
            }
            if (layer.InnerType != this.InnerType)
            {
                return false;
            }
            return true;
        }

        #endregion
    }
}
