using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Renrano.Type;
using Renrano.Data.Interface;
using Renrano.Utility.Collection;
    
using System.CodeDom.Compiler;
namespace Renrano.Data.PCB {
    [System.Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [XmlRootAttribute(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractStratifiedSetting", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
    [ProtoBuf.ProtoContractAttribute]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DifferentialPairSettingLayerSetting))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(DifferentialPairSettingLayerSetting))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(CopperConnectSettingLayerSetting))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(CopperConnectSettingLayerSetting))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(TearDropSettingLayerSetting))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(TearDropSettingLayerSetting))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(RouteSettingLayerSetting))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(RouteSettingLayerSetting))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(SameNetClearanceSettingLayerSetting))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(SameNetClearanceSettingLayerSetting))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ElectricalClearanceSettingLayerSetting))]
	[System.Runtime.Serialization.KnownTypeAttribute(typeof(ElectricalClearanceSettingLayerSetting))]
	[ProtoBuf.ProtoIncludeAttribute( 9, typeof( DifferentialPairSettingLayerSetting))]
	[ProtoBuf.ProtoIncludeAttribute(10, typeof( CopperConnectSettingLayerSetting))]
	[ProtoBuf.ProtoIncludeAttribute(11, typeof( TearDropSettingLayerSetting))]
	[ProtoBuf.ProtoIncludeAttribute(12, typeof( RouteSettingLayerSetting))]
	[ProtoBuf.ProtoIncludeAttribute(13, typeof( SameNetClearanceSettingLayerSetting))]
	[ProtoBuf.ProtoIncludeAttribute(14, typeof( ElectricalClearanceSettingLayerSetting))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
	public class AbstractStratifiedSetting : Entity {
		public virtual void SetDefaultSetting() { }
        
        private int layerField;
        
        [System.Runtime.Serialization.DataMemberAttribute]
        public int Layer {
            get {
                return this.layerField;
            }
            set {
                if((this.layerField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("Layer", this);
                    this.layerField = value;
                    this.OnAfterPropertyChanged("Layer", this);
                }
            }
        }
	}
}
