using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Renrano.Utility.CSharp;
using Renrano.Utility.IO;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// Base of the dialog models (the parts, library and search nodes): announces each property change to its
    /// parent chain and then to its own listeners, and hands the undo calls on up the parent chain to the nearest
    /// ancestor that records them (MementoBase overrides the three calls).
    /// Written after the entity base of the same generated models in 092 (Renrano.UI.Maintenance.ViewModels.Entity).
    /// </summary>
    [DataContract(Name = "Entity", Namespace = "http://schema.example/2011")]
    public class Entity : EntityBase, INotifyPropertyChanged
    {
        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        [NonSerialized]
        private object _parentEntity;

        private static Action _onBreathe;

        public event PropertyChangedEventHandler PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            (_parentEntity as Entity)?.OnBeforePropertyChanged(propertyName, sender);
        }

        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            (_parentEntity as Entity)?.OnAfterPropertyChanged(propertyName, sender);
            _propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void UnHookPropertyChanged()
        {
            _propertyChanged = null;
        }

        /// <summary>Sets the owner: another model, or the view model or view that holds this one.</summary>
        public void SetParent(object parent)
        {
            _parentEntity = parent;
        }

        public object GetParent()
        {
            return _parentEntity;
        }

        /// <summary>
        /// The nearest ancestor of type T, starting at the parent (never this instance); with recursive false only
        /// the parent itself is looked at. Null when none matches, unless the caller asks for an exception instead
        /// (throwException true, or nullable false: callers of both namings).
        /// </summary>
        public T GetParent<T>(bool recursive = true, bool throwException = false, bool nullable = true) where T : class
        {
            for (var parent = _parentEntity; parent != null; parent = (parent as Entity)?._parentEntity)
            {
                if (parent is T target)
                {
                    return target;
                }
                if (!recursive)
                {
                    break;
                }
            }
            if (throwException || !nullable)
            {
                throw new InvalidOperationException(typeof(T).Name + " parent not found");
            }
            return null;
        }

        /// <summary>
        /// A copy of this model made through the data contract of its own type (the tree editors copy nodes this way);
        /// null when the copy is not a T.
        /// </summary>
        public T Clone<T>() where T : Entity
        {
            var serializer = XmlDataContractSerializer.Create(GetType());
            return serializer.Deserialize(serializer.Serialize(this)) as T;
        }

        /// <summary>
        /// The parts storage this model reads and writes when it is not the default one (a search over another
        /// database hands its own down to the nodes it finds): asked up the parent chain; null means the default.
        /// </summary>
        public virtual Renrano.Data.Interface.IPartsIO GetCustomIO()
        {
            return (_parentEntity as Entity)?.GetCustomIO();
        }

        public virtual void Reincarnation()
        {
            (_parentEntity as Entity)?.Reincarnation();
        }

        public virtual void Breath()
        {
            (_parentEntity as Entity)?.Breath();
        }

        public virtual IDisposable CreateSection_Breathes()
        {
            if (_parentEntity is Entity parent)
            {
                return parent.CreateSection_Breathes();
            }
            var callback = _onBreathe;
            if (callback == null)
            {
                callback = () => { };
                _onBreathe = callback;
            }
            return new CallbackSection(callback);
        }
    }
}
