/*
 * Serializable holder for a single Entity and a collection of Entity, built on
 * SerializableObject's change notifications. Both getters create an empty value on first read, so
 * a reader gets an object back even before anything was assigned. Both setters notify before and
 * after the change when the new value is not Equals to the stored one.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Renrano.UI.Dialog.PartsObjects
{
	[DataContract(Name = "ClonableEntity", Namespace = "http://schema.example/2011")]
	public class ClonableEntity : SerializableObject 
	{
        #region private field
        private Entity anyEntity;
        private ObservableCollection<Entity> anyEntities;
        #endregion

        #region public property
        [DataMember]
        public virtual Entity AnyEntity
        {
            get
            {
                if (anyEntity == null)
                {
                    anyEntity = new Entity();
                    OnAfterPropertyChanged("AnyEntity", this);
                }
                return anyEntity;
            }
            set
            {
                // The null check comes first so that Equals is never called on a null field; while
                // the field is null, any assignment goes through and raises both notifications.
                if (anyEntity == null || !anyEntity.Equals(value))
                {
                    OnBeforePropertyChanged("AnyEntity", this);
                    anyEntity = value;
                    OnAfterPropertyChanged("AnyEntity", this);
                }
            }
        }
        [DataMember]
        public virtual ObservableCollection<Entity> AnyEntities
        {
            get
            {
                if (anyEntities == null)
                {
                    anyEntities = new ObservableCollection<Entity>();
                    OnAfterPropertyChanged("AnyEntities", this);
                }
                return anyEntities;
            }
            set
            {
                // ObservableCollection does not override Equals, so this compares references: a
                // different collection holding the same items still replaces the stored one and
                // raises both notifications.
                if (anyEntities == null || !anyEntities.Equals(value))
                {
                    OnBeforePropertyChanged("AnyEntities", this);
                    anyEntities = value;
                    OnAfterPropertyChanged("AnyEntities", this);
                }
            }
        }
        #endregion
    }
}
