/*
 * Gives entities overridable before- and after-change hooks, plus a Set helper that assigns a
 * backing field and calls both hooks only when the value actually changes.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Renrano.UI.Maintenance.ViewModels
{
    [Serializable]
    public abstract class EntityBase
    {
        public EntityBase()
        {
            // This virtual call runs an override before the derived constructor body has run.
            EntityBaseInitialized();
        }

        protected virtual void EntityBaseInitialized()
        {
        }

        protected virtual void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
        }

        protected virtual void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
        }

        public void OnPropertyChanged(string propertyName)
        {
            OnAfterPropertyChanged(propertyName, this);
        }

        public void OnPropertyChanged(string propertyName, object sender)
        {
            // A sender that is not an EntityBase reaches the hook as null.
            OnAfterPropertyChanged(propertyName, sender as EntityBase);
        }

        protected bool Set<T>(string propertyName, ref T field, T newValue)
        {
            // For example, Set("Name", ref _name, "a") when _name is already "a" returns false and
            // calls no hook.
            if (EqualityComparer<T>.Default.Equals(field, newValue))
                return false;

            OnBeforePropertyChanged(propertyName, this);
            field = newValue;
            OnAfterPropertyChanged(propertyName, this);

            return true;
        }
    }
}
