namespace Renrano.Data.PCB {
    using System.ComponentModel;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using ProtoBuf;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd2code.run", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/pcb", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClonableEntity", Namespace="http://schemas.zaldarel.com/2011/pcb")]
    [ProtoContract()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ClonableEntity : SerializableObject, Renrano.Data.Interface.IModel {
        
        private Entity anyEntityField;
        
        private Renrano.Utility.Collection.RaiseEventList<Entity> anyEntitiesField;
        
        public ClonableEntity(PcbClonableEntityDto dto) {
            this.AnyEntity = dto.AnyEntity;
            this.AnyEntities = new Renrano.Utility.Collection.RaiseEventList<Entity>(dto.AnyEntities);
        }
        
        public ClonableEntity() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Entity AnyEntity {
            get {
                if ((this.anyEntityField == null)) {
                    this.anyEntityField = new Entity();
                    this.OnAfterPropertyChanged("anyEntityField", this);
                }
                return this.anyEntityField;
            }
            set {
                if ((this.anyEntityField == null) 
                            || (this.anyEntityField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("AnyEntity", this);
                    this.anyEntityField = value;
                    this.OnAfterPropertyChanged("AnyEntity", this);
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AnyEntities")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Renrano.Utility.Collection.RaiseEventList<Entity> AnyEntities {
            get {
                if ((this.anyEntitiesField == null)) {
                    this.anyEntitiesField = new Renrano.Utility.Collection.RaiseEventList<Entity>();
                    this.OnAfterPropertyChanged("anyEntitiesField", this);
                }
                return this.anyEntitiesField;
            }
            set {
                if ((this.anyEntitiesField == null) 
                            || (this.anyEntitiesField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("AnyEntities", this);
                    this.anyEntitiesField = value;
                    this.OnAfterPropertyChanged("AnyEntities", this);
                }
            }
        }
    }
}
