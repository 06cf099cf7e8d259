namespace Renrano.Data.PCB;

[System.Serializable]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(Namespace="http://schemas.pcbdesign.example/2011/pcb")]
[System.Xml.Serialization.XmlRoot(Namespace="http://schemas.pcbdesign.example/2011/pcb", IsNullable=true)]
[System.Xml.Serialization.XmlInclude(typeof(RouteRestrictedAreaRule))]
[System.Xml.Serialization.XmlInclude(typeof(PadOnViaRule))]
[System.Xml.Serialization.XmlInclude(typeof(ResistMaskRule))]
[System.Xml.Serialization.XmlInclude(typeof(ReferenceRule))]
[System.Xml.Serialization.XmlInclude(typeof(TextRule))]
[System.Xml.Serialization.XmlInclude(typeof(StackViaRule))]
[System.Xml.Serialization.XmlInclude(typeof(LibraryClearanceRule))]
[System.Xml.Serialization.XmlInclude(typeof(ManufacturingClearanceRule))]
[System.Xml.Serialization.XmlInclude(typeof(DifferentialPairRule))]
[System.Xml.Serialization.XmlInclude(typeof(SameNetClearanceRule))]
[System.Xml.Serialization.XmlInclude(typeof(AbstractNetClassRule))]
[System.Xml.Serialization.XmlInclude(typeof(RouteLengthRule))]
[System.Xml.Serialization.XmlInclude(typeof(CopperConnectRule))]
[System.Xml.Serialization.XmlInclude(typeof(TearDropRule))]
[System.Xml.Serialization.XmlInclude(typeof(RouteRule))]
[System.Xml.Serialization.XmlInclude(typeof(ElectricalClearanceRule))]
[System.Runtime.Serialization.KnownType(typeof(RouteRestrictedAreaRule))]
[System.Runtime.Serialization.KnownType(typeof(PadOnViaRule))]
[System.Runtime.Serialization.KnownType(typeof(ResistMaskRule))]
[System.Runtime.Serialization.KnownType(typeof(ReferenceRule))]
[System.Runtime.Serialization.KnownType(typeof(TextRule))]
[System.Runtime.Serialization.KnownType(typeof(StackViaRule))]
[System.Runtime.Serialization.KnownType(typeof(LibraryClearanceRule))]
[System.Runtime.Serialization.KnownType(typeof(ManufacturingClearanceRule))]
[System.Runtime.Serialization.KnownType(typeof(DifferentialPairRule))]
[System.Runtime.Serialization.KnownType(typeof(SameNetClearanceRule))]
[System.Runtime.Serialization.KnownType(typeof(AbstractNetClassRule))]
[System.Runtime.Serialization.KnownType(typeof(RouteLengthRule))]
[System.Runtime.Serialization.KnownType(typeof(CopperConnectRule))]
[System.Runtime.Serialization.KnownType(typeof(TearDropRule))]
[System.Runtime.Serialization.KnownType(typeof(RouteRule))]
[System.Runtime.Serialization.KnownType(typeof(ElectricalClearanceRule))]
[System.CodeDom.Compiler.GeneratedCode("xsd2code.run", "1.0.0.0")]
[System.Runtime.Serialization.DataContractAttribute(Name="AbstractRule", Namespace="http://schemas.pcbdesign.example/2011/pcb")]
[ProtoBuf.ProtoContract()]
[ProtoBuf.ProtoInclude(25, typeof(ManufacturingClearanceRule))]
[ProtoBuf.ProtoInclude(26, typeof(RouteRestrictedAreaRule))]
[ProtoBuf.ProtoInclude(27, typeof(PadOnViaRule))]
[ProtoBuf.ProtoInclude(28, typeof(ResistMaskRule))]
[ProtoBuf.ProtoInclude(29, typeof(ReferenceRule))]
[ProtoBuf.ProtoInclude(30, typeof(TextRule))]
[ProtoBuf.ProtoInclude(31, typeof(StackViaRule))]
[ProtoBuf.ProtoInclude(32, typeof(LibraryClearanceRule))]
[ProtoBuf.ProtoInclude(33, typeof(DifferentialPairRule))]
[ProtoBuf.ProtoInclude(34, typeof(SameNetClearanceRule))]
[ProtoBuf.ProtoInclude(35, typeof(AbstractNetClassRule))]
public abstract class AbstractRule : Renrano.Data.PCB.SerializableObject {
    
    public void RemoveStratifiedSetting<Type>(Renrano.Utility.Collection.RaiseEventList<Type> dstLayers, System.Collections.Generic.List<int> layerNos) {
        Renrano.Utility.Collection.RaiseEventList<Type> tempList = new Renrano.Utility.Collection.RaiseEventList<Type>();
        foreach (var elem in dstLayers) {
            AbstractStratifiedSetting? asset = elem as AbstractStratifiedSetting;
            if (asset == null) continue;

            if (layerNos.Contains(asset.Layer)) tempList.Add(elem);
        }

        dstLayers.Clear();
        dstLayers.AddRange(tempList);
    }
    
    public virtual System.Collections.Generic.IEnumerable<AbstractRuleSetting>? SharedSettings {
        get {
            return null;
        }
    }
    
    public AbstractRuleSetting? GetDefaultSetting() {
        foreach (var elem in SharedSettings) {
            if (elem.Name == "DefaultSetting") return elem;
        }

        return null;
    }
    
    public AbstractRuleSetting? FindSetting(string settingName) {
        if (settingName == "DefaultSetting") return GetDefaultSetting();
        
        foreach (var elem in SharedSettings) {
            if (elem.Name == settingName) return elem;
        }

        return GetDefaultSetting();
    }
}
