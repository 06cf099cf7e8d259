/*
 * Adds three more serialized payloads to ClonableEntity: a list of PCB entities, a list of web
 * entities and a raw byte array. Both lists are created on first read, so their getters never
 * return null. AnyBinary stays null until it is set. Every setter raises OnBeforePropertyChanged
 * and OnAfterPropertyChanged, but only when a different instance is assigned.
 */
using System.Runtime.Serialization;
using Renrano.Utility.Collection;

namespace Renrano.Data
{
    /// <summary>
    /// The other payloads one MPackClonableEntity record carries beside the schematic entities:
    /// PCB entities, web (parts data) entities and a binary block.
    /// </summary>
    public partial class ClonableEntity
    {
        private RaiseEventList<PCB.Entity> anyPcbEntitiesField;
        private RaiseEventList<Web.Entity> anyWebEntitiesField;
        private byte[] anyBinaryField;

        [DataMember]
        public RaiseEventList<PCB.Entity> AnyPcbEntities
        {
            // Reading the property, including during serialization, creates an empty list, and no
            // change events are raised for that creation.
            get { return this.anyPcbEntitiesField ??= new RaiseEventList<PCB.Entity>(); }
            set
            {
                if (!ReferenceEquals(this.anyPcbEntitiesField, value))
                {
                    this.OnBeforePropertyChanged("AnyPcbEntities", this);
                    this.anyPcbEntitiesField = value;
                    this.OnAfterPropertyChanged("AnyPcbEntities", this);
                }
            }
        }

        [DataMember]
        public RaiseEventList<Web.Entity> AnyWebEntities
        {
            get { return this.anyWebEntitiesField ??= new RaiseEventList<Web.Entity>(); }
            set
            {
                if (!ReferenceEquals(this.anyWebEntitiesField, value))
                {
                    this.OnBeforePropertyChanged("AnyWebEntities", this);
                    this.anyWebEntitiesField = value;
                    this.OnAfterPropertyChanged("AnyWebEntities", this);
                }
            }
        }

        [DataMember]
        public byte[] AnyBinary
        {
            get { return this.anyBinaryField; }
            set
            {
                // The check compares references, not contents, so assigning a new array with the
                // same bytes still raises both events.
                if (!ReferenceEquals(this.anyBinaryField, value))
                {
                    this.OnBeforePropertyChanged("AnyBinary", this);
                    this.anyBinaryField = value;
                    this.OnAfterPropertyChanged("AnyBinary", this);
                }
            }
        }
    }
}
