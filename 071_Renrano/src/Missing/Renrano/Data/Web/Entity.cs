using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Renrano.Data.Web
{
    /// <summary>
    /// Base of the web-side (api schema) entities: announces each property change.
    /// </summary>
    [Serializable]
    [DataContract(Name = "Entity", Namespace = "http://schemas.vendor.example/2011/api")]
    public class Entity : EntityBase, INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            PropertyChanged?.Invoke(sender ?? this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
