/*
 * Pairs a display name with a separate sort key, and gives entities change hooks that do nothing
 * until a subclass overrides them. The single-argument overloads and the public OnPropertyChanged
 * overloads all end in the two-argument hooks.
 */
using System;

namespace Renrano.Data.PCB
{
    public struct EntityHash : IComparable<EntityHash>
    {
        public string Name;
        public string SortKey;

        /// <summary>The hash text under the name the PCB commands read it by (the first part of Renrano.Data.EntityHash).</summary>
        public string v1 => Name;

        /// <summary>
        /// Orders by SortKey only, so Name plays no part; a null SortKey sorts before any other.
        /// </summary>
        public int CompareTo(EntityHash other) => string.Compare(SortKey, other.SortKey);
    }

    [Serializable]
    public abstract class EntityBase
    {
        /// <summary>
        /// The virtual initializer runs from this constructor, before any derived constructor body.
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
        public void OnPropertyChanged(string propertyName, object sender) => OnAfterPropertyChanged(propertyName, sender as EntityBase);

        protected virtual void OnBeforePropertyChanged(string propertyName) => OnBeforePropertyChanged(propertyName, this);
        protected virtual void OnAfterPropertyChanged(string propertyName) => OnAfterPropertyChanged(propertyName, this);
    }

}
