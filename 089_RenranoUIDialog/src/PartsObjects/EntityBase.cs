/*
 * Base for dialog entities that offers overridable hooks around property changes. Set<T> compares
 * the stored and new values with the default equality comparer and, only on a difference, calls
 * the before-hook, stores the value, then calls the after-hook.
 */
using System;
using System.Collections.Generic;

namespace Renrano.UI.Dialog.PartsObjects
{
    [Serializable]
    abstract public class EntityBase
    {
        public EntityBase()
        {
            // This virtual call runs in the base constructor, so an override executes before the
            // derived class's constructor body and field initializers set there.
            EntityBaseInitialized();
        }

        protected virtual void EntityBaseInitialized() { }

        protected virtual void ReleaseEvent() { }

        protected virtual void OnBeforePropertyChanged(string propertyName, EntityBase sender) { }
        protected virtual void OnAfterPropertyChanged(string propertyName, EntityBase sender) { }

        protected virtual void Dispose() { }

        public void OnPropertyChanged(string propertyName)
        {
            OnAfterPropertyChanged(propertyName, this);
        }

        /// <summary>
        /// A sender that is not an EntityBase reaches the hook as null.
        /// </summary>
        public void OnPropertyChanged(string propertyName, object sender)
        {
            OnAfterPropertyChanged(propertyName, sender as EntityBase);
        }

        /// <summary>
        /// Returns true only when the value changed and both hooks ran; equal values leave the
        /// field alone and call no hook.
        /// </summary>
        protected bool Set<T>(string propertyName, ref T field, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(field, newValue)) 
            {
                return false;
            }

            OnBeforePropertyChanged(propertyName, this);

            field = newValue;

            OnAfterPropertyChanged(propertyName, this);

            return true;
        }
    }
}
