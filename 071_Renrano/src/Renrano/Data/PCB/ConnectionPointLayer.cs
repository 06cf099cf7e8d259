namespace Renrano.Data.PCB
{
    using System.Xml.Serialization;
    using System;
    using ProtoBuf;
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [DataContractAttribute(Name = "ConnectionPointLayer", Namespace = "http://schemas.pcbdesign.example/2011/pcb")]
    [XmlType(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRoot(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [ProtoContract]
    public class ConnectionPointLayer : EditableLayer {
        [XmlIgnore]
        [IgnoreDataMember]
        [ProtoIgnore]
        public override string SharedName {
            get {
                return LT_CONNECTIONPOINT;
            }
            set { }
        }
    }
}
