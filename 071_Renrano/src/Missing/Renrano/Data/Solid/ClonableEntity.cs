/*
 * Wraps a single solid-schema Entity in a SerializableObject that carries XML, data-contract and
 * protobuf attributes, and raises the base class's change notices around assignments. Reading
 * AnyEntity never yields null, because an empty Entity is created on demand.
 */
namespace Renrano.Data.Solid {
    using System.Runtime.Serialization;
    using ProtoBuf;

    /// <summary>
    /// Wrapper that Entity.Clone and Entity.EqualsEntity of the solid schema write and read back, like
    /// Renrano.Data.PCB.ClonableEntity does for the PCB schema.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.zaldarel.com/2011/solid")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.zaldarel.com/2011/solid", IsNullable=true)]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClonableEntity", Namespace="http://schemas.zaldarel.com/2011/solid")]
    [ProtoContract()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ClonableEntity : SerializableObject {

        private Entity anyEntityField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Entity AnyEntity {
            get {
                if ((this.anyEntityField == null)) {
                    this.anyEntityField = new Entity();
                    // Lazy creation raises only the after-change notice, and it passes the field
                    // name rather than "AnyEntity".
                    this.OnAfterPropertyChanged("anyEntityField", this);
                }
                return this.anyEntityField;
            }
            set {
                // The stored entity's Equals decides whether anything happens. An equal value is
                // not stored and raises no notices, while a null field always takes the new value.
                if ((this.anyEntityField == null)
                            || (this.anyEntityField.Equals(value) != true)) {
                    this.OnBeforePropertyChanged("AnyEntity", this);
                    this.anyEntityField = value;
                    this.OnAfterPropertyChanged("AnyEntity", this);
                }
            }
        }
    }
}
