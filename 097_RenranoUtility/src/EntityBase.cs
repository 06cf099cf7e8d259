/*
 * Abstract root for notifying entities. It provides a hook run at construction, empty
 * before-change and after-change hooks for subclasses, and public methods that let outside code
 * raise the after-change hook.
 */
using System;


namespace Renrano.Utility
{
    [Serializable]
    public abstract class EntityBase
    {
		#region コンストラクタ

        public EntityBase()
        {
            // The virtual hook runs inside the base constructor, so an override sees derived field
            // initializers already applied but not the derived constructor body.
            EntityBaseInitialized();
        }
        #endregion

        #region 仮想メソッド

		protected virtual void EntityBaseInitialized()
        {
        }


        protected virtual void OnBeforePropertyChanged( string propertyName, EntityBase sender )
        {
        }


        protected virtual void OnAfterPropertyChanged( string propertyName, EntityBase sender )
        {
        }
        #endregion

        #region 公開メソッド

        public void OnPropertyChanged( string propertyName )
        {
            OnAfterPropertyChanged( propertyName, this );
        }


        public void OnPropertyChanged( string propertyName, object sender )
        {
            // A sender that is not an EntityBase reaches the hook as null.
            OnAfterPropertyChanged( propertyName, sender as EntityBase );
        }


        #endregion
	}
}
