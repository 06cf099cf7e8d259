/*
 * Generic list row with a name, a text value and an integer value. Each property raises
 * before-change and after-change notifications through Entity when it changes. The debug window
 * uses Name as the watch key, AnyStringValue as the shown text and AnyIntegerValue as a counter.
 */
using System.Runtime.Serialization;

namespace Renrano.Utility.Debug
{
    [DataContract( Name = "ItemImpl", Namespace = "http://schemas.example/2011/debug" )]
    public class ItemImpl: ListViewItemModel
    {

        #region Name

        [DataMember]
        public string Name
        {
            get
            {
				return _name;
			}

            set
            {
                // Once a name is set, assigning an equal string raises nothing; the comparison is
                // ordinal and case-sensitive.
                if ( _name != null )
                {
                    if ( !_name.Equals(value) )
                    {
                        OnBeforePropertyChanged( "Name",this );

                        _name = value;

                        OnAfterPropertyChanged( "Name",this );
                    }
                }
                else
                {
                    // While the field is null, every assignment notifies, including another null.
                    OnBeforePropertyChanged( "Name",this );

                    _name = value;

                    OnAfterPropertyChanged( "Name",this );
                }
            }
        }

        private string _name;
        #endregion


        #region AnyStringValue

        [DataMember]
        public string AnyStringValue
        {
            get
            {
				return _anyStringValue;
			}

            set
            {
                // Same rules as Name: equal text is ignored once a value exists, and any
                // assignment is announced while the field is null.
                if ( _anyStringValue != null )
                {
                    if ( !_anyStringValue.Equals(value) )
                    {
                        OnBeforePropertyChanged( "AnyStringValue",this );

                        _anyStringValue = value;

                        OnAfterPropertyChanged( "AnyStringValue",this );
                    }
                }
                else
                {
                    OnBeforePropertyChanged( "AnyStringValue",this );

                    _anyStringValue = value;

                    OnAfterPropertyChanged( "AnyStringValue",this );
                }
            }
        }

        private string _anyStringValue;
        #endregion


        #region AnyIntegerValue

        [DataMember]
        public long AnyIntegerValue
        {
            get
            {
				return _anyIntegerValue;
			}

            set
            {
                // Numeric comparison, so only a different number notifies. Setting 0 on a counter
                // that is already 0 raises nothing.
                if ( !_anyIntegerValue.Equals(value) )
                {
                    OnBeforePropertyChanged( "AnyIntegerValue",this );

                    _anyIntegerValue = value;

                    OnAfterPropertyChanged( "AnyIntegerValue",this );
                }
            }
        }

        private long _anyIntegerValue;
        #endregion
    }
}
