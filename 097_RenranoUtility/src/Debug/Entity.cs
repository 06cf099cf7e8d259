/*
 * Base for the debug view models. It raises INotifyPropertyChanged for its own properties and
 * passes each before-change and after-change notification up a chain of parents set with
 * SetParent.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Utility.Debug
{
    /// <summary>
    /// Each subtype is listed for both the XML and data contract serializers, so an instance held
    /// through a base-typed member is written and read back as its concrete type.
    /// </summary>
    [XmlInclude(typeof(RequestTesterViewModel))]
    [KnownType(typeof(RequestTesterViewModel))]
    [XmlInclude(typeof(SerializeDialogViewModel))]
    [KnownType(typeof(SerializeDialogViewModel))]
    [XmlInclude(typeof(DebugDialogViewModel))]
    [KnownType(typeof(DebugDialogViewModel))]
    [XmlInclude(typeof(ListViewItemModel))]
    [KnownType(typeof(ListViewItemModel))]
    [XmlInclude(typeof(ItemImpl))]
    [KnownType(typeof(ItemImpl))]
    [DataContract( Name = "Entity", Namespace = "http://schemas.example/2011/debug" )]
    public class Entity: EntityBase
                        ,INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Before-change notifications only climb the parent chain; no event is raised for them.
        /// </summary>
        protected override void OnBeforePropertyChanged(string propertyName, EntityBase sender)
        {
            if (_parent != null)
            {
                _parent.OnBeforePropertyChanged(propertyName, sender);
            }
        }


        /// <summary>
        /// The original sender travels up unchanged, while each level raises PropertyChanged with
        /// itself as sender. Ancestors raise from the top down, then this entity. For example, an
        /// item with a parent P raises Name on P first, then on the item.
        /// </summary>
        protected override void OnAfterPropertyChanged(string propertyName, EntityBase sender)
        {
            if (_parent != null)
            {
                _parent.OnAfterPropertyChanged(propertyName, sender);
            }

            // Copying the delegate first means a handler removed between the check and the call
            // cannot leave a null to invoke.
            var handler = PropertyChanged;

            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs( propertyName ));
            }
        }

        /// <summary>
        /// Drops every subscriber at once, bound views included.
        /// </summary>
        public void UnHookPropertyChanged()
        {
            PropertyChanged = null;
        }


        #region Parent

        public void SetParent( Entity parent )
        {
            _parent = parent;
        }


        /// <summary>
        /// Starts from the parent, not from this entity. It returns the nearest ancestor that is a
        /// T, or null when none is.
        /// </summary>
        public T GetParent<T>() where T : Entity
        {
            for ( var parent = _parent; parent != null; parent = parent._parent )
            {
                var matchedParent = parent as T;

                if ( matchedParent != null )
                {
                    return matchedParent;
                }
            }

            return null;
        }

        #endregion


        #region フィールド

        private Entity _parent;
        #endregion
    }
}
