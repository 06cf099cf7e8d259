/*
 * Declares the ClonableEntity contract for both ProtoBuf and DataContract serialization. It
 * carries one Entity and a list of entities. Each setter raises the before and after change
 * notifications around the assignment, but only when the reference differs. The list is created
 * when first read.
 */
using System.Runtime.Serialization;
using Renrano.Utility.Collection;

namespace Renrano.Data
{
    /// <summary>
    /// Wrapper that carries one entity or a list of entities through the serializer built for
    /// the SerializableObject root (used for deep copies and for comparing serialized content).
    /// </summary>
    [ProtoBuf.ProtoContract]
    [DataContract(Name = "ClonableEntity", Namespace = "http://schemas.product.example/2011")]
    public partial class ClonableEntity : SerializableObject
    {
        private Entity anyEntityField;

        private RaiseEventList<Entity> anyEntitiesField;

        [DataMember]
        public Entity AnyEntity
        {
            get { return this.anyEntityField; }
            set
            {
                if (!ReferenceEquals(this.anyEntityField, value))
                {
                    this.OnBeforePropertyChanged("AnyEntity", this);
                    this.anyEntityField = value;
                    this.OnAfterPropertyChanged("AnyEntity", this);
                }
            }
        }

        [DataMember]
        public RaiseEventList<Entity> AnyEntities
        {
            get
            {
                // Creating the list here lets callers add to AnyEntities directly without a setter
                // call. No change event marks this creation.
                if (this.anyEntitiesField == null)
                {
                    this.anyEntitiesField = new RaiseEventList<Entity>();
                }
                return this.anyEntitiesField;
            }
            set
            {
                // Null can be assigned and raises both events. The next read then replaces it with
                // a fresh empty list.
                if (!ReferenceEquals(this.anyEntitiesField, value))
                {
                    this.OnBeforePropertyChanged("AnyEntities", this);
                    this.anyEntitiesField = value;
                    this.OnAfterPropertyChanged("AnyEntities", this);
                }
            }
        }
    }
}
