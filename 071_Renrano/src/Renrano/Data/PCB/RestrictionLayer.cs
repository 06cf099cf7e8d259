namespace Renrano.Data.PCB
{
    using ProtoBuf;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContractAttribute(Name = "RestrictionLayer", Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [XmlType(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRoot(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [ProtoContract]
    public class RestrictionLayer : EditableLayer {
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override string SharedName {
            get {
                return LT_KEEPOUT;
            }
            set { }
        }
    }
}
