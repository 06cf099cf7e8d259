using System;

namespace Renrano.Data
{
    /// <summary>
    /// Base of the data entities: the hooks through which a property change is announced
    /// before and after it happens.
    /// </summary>
    [Serializable]
    public abstract class EntityBase
    {
        public EntityBase()
        {
            EntityBaseInitialized();
        }

        protected virtual void EntityBaseInitialized()
        {
        }

        protected virtual void ReleaseEvent()
        {
        }

        protected virtual void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
        }

        protected virtual void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
        }

        /// <summary>
        /// Raises the after-change notice of this entity with itself as sender.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            this.OnAfterPropertyChanged(propertyName, this);
        }

        public void OnPropertyChanged(string propertyName, object sender)
        {
            this.OnAfterPropertyChanged(propertyName, sender as EntityBase);
        }
    }
}
