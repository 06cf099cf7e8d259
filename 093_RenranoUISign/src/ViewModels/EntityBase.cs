/*
 * Abstract base for serializable entities that offers overridable initialization and
 * property-change hooks; both OnPropertyChanged overloads forward to OnAfterPropertyChanged.
 */
using System;
using System.Windows;

namespace Renrano.UI.Sign.ViewModels
{
    [Serializable]
        
    public abstract class EntityBase
    {
        public EntityBase()
        {
            // This virtual call runs a derived override before that derived class's constructor
            // body.
            EntityBaseInitialized();
        }
        
        protected virtual void EntityBaseInitialized() { }

        protected virtual void OnBeforePropertyChanged(
                string propertyName,EntityBase sender){}

        protected virtual void OnAfterPropertyChanged(
                string propertyName,EntityBase sender){}

        public void OnPropertyChanged(string propertyName){
            OnAfterPropertyChanged (propertyName, this);
        }

        public void OnPropertyChanged(string propertyName, object sender){
            // The as cast passes null when sender is not an EntityBase.
            OnAfterPropertyChanged (propertyName, sender as EntityBase);
        }
    }
}
