namespace Renrano.Data
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
using ProtoBuf;

    [DesignerCategory("code")]
    [GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.vendor.example/2011")]
    [XmlRootAttribute(Namespace="http://schemas.vendor.example/2011", IsNullable=true)]
    [DataContractAttribute(Name="LibraryHasGate", Namespace="http://schemas.vendor.example/2011")]
    [ProtoContract]
    public class LibraryHasGate : Entity, Interface.ISymbolPreviewInfo
        {
        
        Symbol _SymbolLink;
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        string instanceIDField;
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        string gateNumberField;
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        string symbolPathField;
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        string symbolNameField;
        [IgnoreDataMember, XmlIgnore] string Interface.ISymbolPreviewInfo.GateInstranceID => InstanceID;
        [IgnoreDataMember, XmlIgnore] string Interface.ISymbolPreviewInfo.GateNumber => GateNumber;
        [IgnoreDataMember, XmlIgnore] string Interface.ISymbolPreviewInfo.SymbolPath => SymbolPath;
        [IgnoreDataMember, XmlIgnore] string Interface.ISymbolPreviewInfo.SymbolName => SymbolName;
        [IgnoreDataMember, XmlIgnore] bool Interface.ISymbolPreviewInfo.IsPlaced => SymbolLink != null;
        public LibraryHasGate Clone() => new() { InstanceID = instanceIDField, GateNumber = gateNumberField, SymbolPath = symbolPathField, SymbolName = symbolNameField ,SymbolLink = _SymbolLink};
        [XmlIgnore]
        [IgnoreDataMember]
        public Symbol SymbolLink
        {
            get => _SymbolLink;
            set
            {
                if (ReferenceEquals(value, _SymbolLink)) return;
                _SymbolLink = value;
            }
        }
        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            base.OnBeforePropertyChanged(propertyName, sender);
        }
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        { 
            base.OnAfterPropertyChanged(propertyName, sender);
        }
        [XmlElementAttribute(Order=0)]
        [DataMember]
        [ProtoMember(1)]
        public virtual string InstanceID 
        {
            get => instanceIDField;
            set
            {
                if (instanceIDField?.Equals(value) != true)
                {
                    OnBeforePropertyChanged("InstanceID", this);
                    instanceIDField = value;
                    OnAfterPropertyChanged("InstanceID", this);
                }
            }
        }
        
        [XmlElementAttribute(Order=1)]
        [DataMember]
        [ProtoMember(2)]
        public virtual string GateNumber
        {
            get => gateNumberField;
            set
            {
                if (gateNumberField?.Equals(value) != true)
                {
                    OnBeforePropertyChanged("GateNumber", this);
                    gateNumberField = value;
                    OnAfterPropertyChanged("GateNumber", this);
                }
            }
        }
        
        [XmlElementAttribute(Order=2)]
        [DataMember]
        [ProtoMember(3)]
        public virtual string SymbolPath
        {
            get => symbolPathField;
            set
            {
                if (symbolPathField?.Equals(value) != true)
                {
                    OnBeforePropertyChanged("SymbolPath", this);
                    symbolPathField = value;
                    OnAfterPropertyChanged("SymbolPath", this);
                }
            }
        }
        
        [XmlElementAttribute(Order=3)]
        [DataMember]
        [ProtoMember(4)]
        public virtual string SymbolName
        {
            get => symbolNameField;
            set
            {
                if (symbolNameField?.Equals(value) != true)
                {
                    OnBeforePropertyChanged("SymbolName", this);
                    symbolNameField = value;
                    OnAfterPropertyChanged("SymbolName", this);
                }
            }
        }
    }
}
