using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace Renrano.Data
{
    /// <summary>
    /// Entity that announces its property changes and forwards them to its parent chain.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Entity", Namespace = "http://schemas.product.example/2011")]
    [KnownType(nameof(GetEntityTypes))]
    public partial class Entity : EntityBase, INotifyPropertyChanged
    {
        private static System.Type[] _entity_types;

        /// <summary>
        /// The entity data contracts of this assembly (SerializableObject, ClonableEntity and the environments,
        /// workspaces and settings that the project writes and clones through ClonableEntity), as SerializableObject
        /// lists its own: held as an Entity, they must be known to the serializer.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<System.Type> GetEntityTypes()
            => _entity_types ??= PCB.SerializableObject.LoadableTypes()
                .Where(t => typeof(Entity).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition && t.IsDefined(typeof(DataContractAttribute), false))
                .ToArray();

        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [NonSerialized]
        private Entity parent;

        protected override void ReleaseEvent()
        {
            this.PropertyChanged = null;
            foreach (var prop in this.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty))
            {
                if (prop.PropertyType.IsPrimitive || prop.PropertyType == typeof(string))
                    continue;
                if (!prop.CanRead || !prop.CanWrite || prop.GetIndexParameters().Length != 0)
                    continue;
                if (prop.GetValue(this, null) is Entity next && !ReferenceEquals(next, this))
                {
                    next.ReleaseEvent();
                }
            }
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            parent?.OnBeforePropertyChanged(propertyName, sender);
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            parent?.OnAfterPropertyChanged(propertyName, sender);
            PropertyChanged?.Invoke(sender, new PropertyChangedEventArgs(propertyName));
        }

        public void SetParent(Entity parent)
        {
            this.parent = parent;
        }

        [NonSerialized]
        private System.Collections.Generic.Dictionary<Interface.SettingModelKey, Interface.ISettingModel> settingModels;

        /// <summary>
        /// The setting models this entity carries (a frame's, the project environment's, a data
        /// dictionary's); they are stored apart from the entity's XML. Created on first use, so a
        /// deserialized entity has them too.
        /// </summary>
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public System.Collections.Generic.Dictionary<Interface.SettingModelKey, Interface.ISettingModel> SettingModels
        {
            get { return settingModels ??= new System.Collections.Generic.Dictionary<Interface.SettingModelKey, Interface.ISettingModel>(); }
            set { settingModels = value; }
        }

        [NonSerialized]
        private bool _danglingMemory;

        /// <summary>
        /// True once TouchGC has marked this entity as let go (it and what hangs under it).
        /// </summary>
        public bool IsGC()
        {
            return _danglingMemory;
        }

        public virtual void TouchGC()
        {
            _danglingMemory = true;
        }

        /// <summary>
        /// The nearest ancestor (not this entity) that is a T, or null.
        /// </summary>
        public T GetParent<T>() where T : Entity
        {
            var analizer = this.parent;
            while (analizer != null)
            {
                if (analizer is T result)
                {
                    return result;
                }
                analizer = analizer.parent;
            }
            return null;
        }

        public virtual T Clone<T>() where T : Entity
        {
            return CloneEntity() as T;
        }

        /// <summary>
        /// Deep copy through the XML serialization of a ClonableEntity wrapper.
        /// </summary>
        private Entity CloneEntity()
        {
            var clone = new ClonableEntity() { AnyEntity = this };
            using (var stream = new System.IO.MemoryStream())
            {
                clone.SerializeXml(stream);
                clone.AnyEntity = null;
                stream.Seek(0, System.IO.SeekOrigin.Begin);
                return (SerializableObject.DeserializeXml(stream) as ClonableEntity)?.AnyEntity;
            }
        }

        /// <summary>
        /// Clears this object by reflection: drops subscribers, cleans nested entities and lists,
        /// and nulls every non-primitive field of the runtime type.
        /// </summary>
        private void ClearFields()
        {
            this.PropertyChanged = null;
            var flags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            foreach (var field in this.GetType().GetFields(flags))
            {
                if (field.IsSpecialName || field.IsInitOnly)
                    continue;
                var value = field.GetValue(this);
                if (value == null)
                    continue;
                if (value is System.Collections.IList list && !list.IsReadOnly && !list.IsFixedSize)
                {
                    foreach (var item in list.OfType<Entity>().ToArray())
                    {
                        item.ClearFields();
                    }
                    list.Clear();
                }
                if (value is Entity entity && !ReferenceEquals(entity, this))
                {
                    entity.ClearFields();
                }
                if (!field.FieldType.IsPrimitive)
                {
                    field.SetValue(this, null);
                }
            }
        }

        public void GC()
        {
            try
            {
                ClearFields();
            }
            catch (Exception)
            {
            }
        }
    }
}
