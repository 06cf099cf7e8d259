/*
 * Base of the solid entities that gives subclasses hooks: the constructor runs
 * EntityBaseInitialized, and property-change notices reach OnBeforePropertyChanged or
 * OnAfterPropertyChanged along with the entity that changed.
 */
using System;

// Root of the solid schema classes: the same base as Renrano.Data.PCB.EntityBase, for Renrano.Data.Solid.Entity.
namespace Renrano.Data.Solid
{
    [Serializable]
    public abstract class EntityBase
    {
        /// <summary>
        /// This virtual call runs a subclass's override before that subclass's own constructor
        /// body.
        /// </summary>
        public EntityBase() => EntityBaseInitialized();

        protected virtual void EntityBaseInitialized()
        {
        }

        protected virtual void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
        }

        protected virtual void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
        }

        public void OnPropertyChanged(string propertyName) => OnAfterPropertyChanged(propertyName, this);
        /// <summary>
        /// A sender that is not an EntityBase reaches the hook as null.
        /// </summary>
        public void OnPropertyChanged(string propertyName, object sender) => OnAfterPropertyChanged(propertyName, sender as EntityBase);

        protected virtual void OnBeforePropertyChanged(string propertyName) => OnBeforePropertyChanged(propertyName, this);
        protected virtual void OnAfterPropertyChanged(string propertyName) => OnAfterPropertyChanged(propertyName, this);
    }

}
