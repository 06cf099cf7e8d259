namespace Renrano.Data.PCB
{
    /// <summary>
    /// 部品禁止エリアのレイヤ定義情報
    /// </summary>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://schemas.zaldarel.com/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContractAttribute(Name = "ComponentRestrictionLayer", Namespace = "http://schemas.zaldarel.com/2011/pcb")]
    [ProtoBuf.ProtoContract()]
    public class ComponentRestrictionLayer : EditableLayer
    {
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
                return LT_COMPONENT_KEEPOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// 表示レイヤ名
        /// </summary>
        [ProtoBuf.ProtoIgnore]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.IgnoreDataMember()]
        public override string ViewName
        {
            get
            {
                return COMPONENT_KEEPOUT_VIEWNAME;
            }
        }
    }
}
