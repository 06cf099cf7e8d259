using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Data.Web
{
    /// <summary>
    /// Base of the web-side (api schema) entities: announces each property change and knows
    /// whether it was created here (new) or read from a store.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Entity", Namespace = "http://schemas.vendor.example/2011/api")]
    public class Entity : EntityBase, INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        [NonSerialized]
        private bool _is_new = true;

        /// <summary>
        /// True until the entity is saved or read from a store (the IO calls SetIsNew(e, false)).
        /// </summary>
        [XmlIgnore]
        [ProtoBuf.ProtoIgnore]
        [IgnoreDataMember]
        public bool IsNew => _is_new;

        public static void SetIsNew(Entity entity, bool value)
        {
            if (entity != null)
            {
                entity._is_new = value;
            }
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            PropertyChanged?.Invoke(sender ?? this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
