/*
 * Base for list rows that adds a selection flag a list view can bind to. Changes go through the
 * Entity notifications.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Renrano.Utility.Debug
{
    [XmlInclude(typeof(ItemImpl))]
    [KnownType(typeof(ItemImpl))]
    [DataContract( Name = "ListViewItemModel", Namespace = "http://schemas.example/2011/debug" )]
    public class ListViewItemModel: Entity
    {

        #region IsSelected

        [DataMember]
        public bool IsSelected
        {
            get
            {
				return _isSelected;
			}

            set
            {
                // Only a real change notifies, so setting the same state twice raises at most one
                // pair of notifications.
                if ( !_isSelected.Equals(value) )
                {
                    OnBeforePropertyChanged( "IsSelected",this );

                    _isSelected = value;

                    OnAfterPropertyChanged( "IsSelected",this );
                }
            }
        }

        private bool _isSelected;
        #endregion
    }
}
