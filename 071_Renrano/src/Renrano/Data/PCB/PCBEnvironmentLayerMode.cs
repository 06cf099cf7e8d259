using Renrano.Resources;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Renrano.Data.PCB
{
	/// <summary>
	/// レイヤモード
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
    [XmlRootAttribute(Namespace = "http://schemas.pcbvendor.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContract(Name = "RatLayer", Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
	[global::ProtoBuf.ProtoContract()]
	public class RatLayer : EditableLayer
    {
        public RatLayer()
        {
        }

        /// <summary>
        /// レイヤ名
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedName
        {
            get
            {
                return LT_RAT;
            }
            set
            {
                // 設定不可
            }
        }

        /// <summary>
        /// 表示
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public override bool IsVisible
        {
            get
            {
                // 絶対必須のレイヤでありクライアントの設定に関係なく表示すること
                return true;
            }
            set
            {
                // 設定不可
            }
        }
	}

	/// <summary>
	/// レイヤモード
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
    [XmlRootAttribute(Namespace = "http://schemas.pcbvendor.example/2011/pcb", IsNullable = true)]
    [System.Runtime.Serialization.DataContract(Name = "DesignRuleLayer", Namespace = "http://schemas.pcbvendor.example/2011/pcb")]
	[global::ProtoBuf.ProtoContract()]
	public class DesignRuleLayer : EditableLayer
    {
        /// <summary>
        /// レイヤ名
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::ProtoBuf.ProtoIgnoreAttribute]
        [System.Runtime.Serialization.IgnoreDataMember]
        public override string SharedName
        {
            get
            {
                return LT_DESIGNRULE;
            }
            set
            {
                // 設定不可
            }
        }

        public DesignRuleLayer()
        {
        }
	}
}
