/*
 * Base of the config entities: their setters call OnBeforePropertyChanged and
 * OnAfterPropertyChanged around each change, and both hooks do nothing unless a subclass overrides
 * them.
 */
using System;

namespace Renrano.Data.Web
{
  [Serializable]
  public abstract class EntityBase
    {
    public EntityBase()
      {
      // Runs before the derived constructor body, so an override sees a partly built object.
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

    public void OnPropertyChanged (string propertyName)
      {
      OnAfterPropertyChanged(propertyName, this);
      }

    public void OnPropertyChanged (string propertyName, object sender)
      {
      // A sender that is not an EntityBase reaches the hook as null.
      OnAfterPropertyChanged(propertyName, sender as EntityBase);
      }

    }
}
